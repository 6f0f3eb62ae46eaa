using System;

using System.Collections.Generic;
using System.Linq;
using System.Windows;

using Microsoft.Win32;

using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Xsl;

using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

using SilviA.Classes;

using EvdaNix.Extensions;
using EvdaNix.SilviCalc;

using System.Text.RegularExpressions;

namespace SilviA.ViewModel
{
	public partial class HarvestedProductionHandler : EventHandlingHelperClass
	{
		/// <summary>
		/// Backing field, read directly by SelectedStandInformationRow, so that getter never
		/// triggers the lazy creation in StandInformationList.
		/// </summary>
		private StandInformationRowCollection _StandInformationList;

		/// <summary>
		/// Created on first read, so callers such as the species handler can Add without a null
		/// check; the setter goes through SetProperty with the property name so bound views are
		/// notified.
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
				SetProperty(ref _StandInformationList, value, "StandInformationList");
			}
		}

		/// <summary>
		/// For a single species this returns the list's own row object, not a copy; for TOTAL it
		/// returns a new row that accumulates every species row.
		/// </summary>
		public StandInformationRow SelectedStandInformationRow
		{
			get
			{
				var standInformationRow = new StandInformationRow();
				// Check selection
				if (SelectedSpecie.ID.ToString() != SpecieGroupKey.TOTAL.ToString())
				{
					// The match compares the string forms of the row key and the selected ID, and
					// First throws if no row matches.
					standInformationRow = _StandInformationList.First(sir => sir.SpecieGroupKey.ToString() == SelectedSpecie.ID.ToString());
					return standInformationRow;
				}
				// SelectedSpecie.ID = SpecieGroupKey.TOTAL, so sum all species
				if (_StandInformationList == null)
				{
					return standInformationRow;
				}
				foreach (var sir in _StandInformationList)
				{
					// Each species row is folded into the fresh row, so the result holds the sum
					// over all species.
					standInformationRow.AddRow(sir);
				}
				// Runs once after all rows are added, so the percentages are computed from the
				// summed values.
				standInformationRow.UpdateStemPercentages();
				return standInformationRow;
			}
		}

		/// <summary>
		/// Appends to _ProductionPerProductRowsPerSpecie and availableProductsList without clearing
		/// them, but clears and refills _ProductionPerGroupedProductRowsPerSpecie. Product
		/// definitions whose Item is not the classified product type are skipped entirely.
		/// </summary>
		private void HarvestedProductionProductionInfoSummaryHandler(ProductionInfoSummaryRowCollection ProductionInfoSummaryRowCollection, SortableObservableCollection<ProductInstructionInfo> availableProductsList)
		{
			// Do not use the current list, it has to be eventually be removed/replaced.
			// Create a company of the current list
			List<ProductionInfoSummaryRow> productionInfoSummaryListCompany = new List<ProductionInfoSummaryRow>();
			// Only the first machine's product definitions are read.
			foreach (var pdct in HarvestedProduction.Machine[0].ProductDefinition)
			{
				// We have to cast it to the particular "fullest-featured" class we want
				// If it's not the right class then casting it to something else returns null
				EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionMachineHarvestedProductionType classifiedProduct = pdct.Item as EvdaNix.Schema.StanForD.StanForD2010.V4p1.ClassifiedProductDefinitionMachineHarvestedProductionType;

				// This should still work for instances of most detailed class
				if (classifiedProduct != null)
				{
					// This only ever switches the grouped tab on, and a group name made only of
					// whitespace does not count.
					if (!this.ShowGroupedProductionTab)
					{
						if (classifiedProduct.ProductGroupName != null && classifiedProduct.ProductGroupName.Trim().Length > 0)
						{
							this.ShowGroupedProductionTab = true;
						}
					}
					#region NameCreation
					// The display name doubles as the merge key below, e.g. name "Timber" with
					// info "A" becomes "Timber (A)"; an empty info value leaves the name
					// unchanged.
					var productName = classifiedProduct.ProductName;
					if (classifiedProduct.ProductInfo != null && classifiedProduct.ProductInfo.Value?.Length > 0)
					{
						productName += " (" + classifiedProduct.ProductInfo.Value + ")";
					}
					#endregion // NameCreation

					#region UpperAndLowerLimitCreation
					List<int> lowerLimitOfLengthClass = new List<int>();
					foreach (var lanLength in classifiedProduct.LengthDefinition.LengthClass)
					{
						int xx;
						// When parsing fails, xx is left at 0 and 0 is still added, so the list
						// keeps one entry per class, in definition order.
						bool succ = int.TryParse(lanLength.LengthClassLowerLimit, out xx);
						lowerLimitOfLengthClass.Add(xx);
					}
					List<int> lowerLimitOfDiameterClass = new List<int>();
					foreach (var lanDiameter in classifiedProduct.DiameterDefinition.DiameterClasses.DiameterClass)
					{
						int xx;
						bool succ = int.TryParse(lanDiameter.DiameterClassLowerLimit, out xx);
						lowerLimitOfDiameterClass.Add(xx);
					}
					#endregion // UpperAndLowerLimitCreation
					#region SpeciesCreation
					var SpeciesGroupUserID = retrieveSpeciesGroupUserIdGivenID(classifiedProduct.SpeciesGroupKey);
					#endregion // SpeciesCreation

					// With combined keys, rows are merged by display name rather than by species
					// group, since one name may span several species groups.
					if (this.CombineKeys)
					{
						// If we have combined multiple keys into one key we cannot determine the species list, because it potentially contains multiple species groups (as defined at harvester or felling head).
						var newKey = _ProductionPerProductRowsPerSpecie.FirstOrDefault(promrow => productName == promrow.Name);
						if (newKey != null)
						{
							// An existing row is replaced only when the new product has more
							// classes in at least one dimension; otherwise the first row seen for
							// that name is kept unchanged.
							if (classifiedProduct.LengthDefinition.LengthClass.Count() > newKey.NoLengthClasses
								|| classifiedProduct.DiameterDefinition.DiameterClasses.DiameterClass.Count() > newKey.NoDiameterClasses)
							{
								var productionInfoKeyIndex = _ProductionPerProductRowsPerSpecie.IndexOf(newKey);

								// The key with the wrong sized length or diameter class dimension, has to be updated with the complete class matrix.
								// Find the right length and diameter class dimensions by checking all other keys assigned row and column values in the product matrix.
								if (classifiedProduct.DiameterDefinition.DiameterClasses.DiameterClass.Count() < newKey.NoDiameterClasses)
								{
									lowerLimitOfDiameterClass.Clear();
									for (int i = _ProductionPerProductRowsPerSpecie[productionInfoKeyIndex].ProductMatrix.GetLowerBound(0/* rank = 0, dimension = 1 */), i_UpperBoundLimit = _ProductionPerProductRowsPerSpecie[productionInfoKeyIndex].ProductMatrix.GetUpperBound(0/* rank = 0, dimension = 1 */); i <= i_UpperBoundLimit; i++)
									{
										for (int j = _ProductionPerProductRowsPerSpecie[productionInfoKeyIndex].ProductMatrix.GetLowerBound(1/* rank = 1, dimension = 2 */), j_UpperBoundLimit = _ProductionPerProductRowsPerSpecie[productionInfoKeyIndex].ProductMatrix.GetUpperBound(1/* rank = 1, dimension = 2 */); j <= j_UpperBoundLimit; j++)
										{
											// Do not add duplicates.
											if (lowerLimitOfDiameterClass.Exists(d => d == _ProductionPerProductRowsPerSpecie[productionInfoKeyIndex].ProductMatrix[i, j].diameter))
											{
												continue;
											}
											lowerLimitOfDiameterClass.Add(_ProductionPerProductRowsPerSpecie[productionInfoKeyIndex].ProductMatrix[i, j].diameter);
										}
									}
								}
								if (classifiedProduct.LengthDefinition.LengthClass.Count() < newKey.NoLengthClasses)
								{
									// The same rebuild as for diameters, applied to length limits,
									// collecting each distinct length from the existing matrix
									// cells.
									lowerLimitOfLengthClass.Clear();
									for (int i = _ProductionPerProductRowsPerSpecie[productionInfoKeyIndex].ProductMatrix.GetLowerBound(0/* rank = 0, dimension = 1 */), i_UpperBoundLimit = _ProductionPerProductRowsPerSpecie[productionInfoKeyIndex].ProductMatrix.GetUpperBound(0/* rank = 0, dimension = 1 */); i <= i_UpperBoundLimit; i++)
									{
										for (int j = _ProductionPerProductRowsPerSpecie[productionInfoKeyIndex].ProductMatrix.GetLowerBound(1/* rank = 1, dimension = 2 */), j_UpperBoundLimit = _ProductionPerProductRowsPerSpecie[productionInfoKeyIndex].ProductMatrix.GetUpperBound(1/* rank = 1, dimension = 2 */); j <= j_UpperBoundLimit; j++)
										{
											// Do not add duplicates.
											if (lowerLimitOfLengthClass.Exists(l => l == _ProductionPerProductRowsPerSpecie[productionInfoKeyIndex].ProductMatrix[i, j].length))
											{
												continue;
											}
											lowerLimitOfLengthClass.Add(_ProductionPerProductRowsPerSpecie[productionInfoKeyIndex].ProductMatrix[i, j].length);
										}
									}
								}

								// The row is replaced at the same index, so its position in the
								// list is kept.
								_ProductionPerProductRowsPerSpecie[productionInfoKeyIndex] = new ProductionInfoSummaryRow(lowerLimitOfLengthClass, lowerLimitOfDiameterClass)
								{
									SpeciesGroupKey = classifiedProduct.SpeciesGroupKey.ToString(),
									SpeciesGroupUserId = SpeciesGroupUserID,
									Name = productName,
									ProductKey = pdct.ProductKey.ToString(),
									ProductUserId = classifiedProduct.ProductUserID,
									ProductGroupName = classifiedProduct.ProductGroupName
								};
							}
						}
						else
						{
							// The species key is found only if the passed collection already holds
							// a row for this user ID, such as those added by
							// HarvestedProductionSpeciesSummaryHandler; otherwise an empty key is
							// stored.
							var productionInfoSummaryRow = ProductionInfoSummaryRowCollection.FirstOrDefault(promrow => promrow.SpeciesGroupUserId == SpeciesGroupUserID);
							_ProductionPerProductRowsPerSpecie.Add(new ProductionInfoSummaryRow(lowerLimitOfLengthClass, lowerLimitOfDiameterClass)
							{
								SpeciesGroupKey = productionInfoSummaryRow != null ? productionInfoSummaryRow.SpeciesGroupKey : "",
								SpeciesGroupUserId = SpeciesGroupUserID,
								SpeciesGroupName = retrieveSpeciesGroupNameGivenID(classifiedProduct.SpeciesGroupKey),
								Name = productName,
								ProductKey = pdct.ProductKey.ToString(),
								ProductUserId = classifiedProduct.ProductUserID,
								ProductGroupName = classifiedProduct.ProductGroupName
							});

							// Reached only for the first product with a given name, so
							// availableProductsList gets one entry per name in this mode.
							availableProductsList.Add(new ProductInstructionInfo()
							{
								ProductKey = pdct.ProductKey.ToString(),
								ProductID = classifiedProduct.ProductUserID,
								ProductName = classifiedProduct.ProductName,
								SpeciesGroupKey = productionInfoSummaryRow != null ? productionInfoSummaryRow.SpeciesGroupKey : "",
								TimeStamp = (DateTime)classifiedProduct.ModificationDate,
								SpeciesGroupUserID = SpeciesGroupUserID,
								SpecieSortOrder = retrieveSpeciesGroupPresentationOrderGivenID(classifiedProduct.SpeciesGroupKey),
								ViewString = string.Format("{0}:{1} {2}:{3}", LanguageHandler.GetLanguageText("CommonText", "ProductID"), pdct.ProductKey, LanguageHandler.GetLanguageText("CommonText", "ProductVersion"), classifiedProduct.ProductVersion),
							});
						}
					}
					else
					{
						// Without combined keys, every classified product gets its own row and
						// product entry, even when names repeat.
						_ProductionPerProductRowsPerSpecie.Add(new ProductionInfoSummaryRow(lowerLimitOfLengthClass, lowerLimitOfDiameterClass)
						{
							SpeciesGroupKey = classifiedProduct.SpeciesGroupKey.ToString(),
							SpeciesGroupUserId = SpeciesGroupUserID,
							Name = productName,
							ProductKey = pdct.ProductKey.ToString(),
							ProductUserId = classifiedProduct.ProductUserID,
							ProductGroupName = classifiedProduct.ProductGroupName
						});

						availableProductsList.Add(new ProductInstructionInfo()
						{
							ProductKey = pdct.ProductKey.ToString(),
							ProductID = classifiedProduct.ProductUserID,
							ProductName = classifiedProduct.ProductName,
							SpeciesGroupKey = classifiedProduct.SpeciesGroupKey.ToString(),
							TimeStamp = (DateTime)classifiedProduct.ModificationDate,
							SpeciesGroupUserID = SpeciesGroupUserID,
							SpecieSortOrder = retrieveSpeciesGroupPresentationOrderGivenID(classifiedProduct.SpeciesGroupKey),
							ViewString = string.Format("{0}:{1} {2}:{3}", LanguageHandler.GetLanguageText("CommonText", "ProductID"), pdct.ProductKey, LanguageHandler.GetLanguageText("CommonText", "ProductVersion"), classifiedProduct.ProductVersion),
						});
					}

					// The grouped list keeps only the first product seen for each display name.
					if (!productionInfoSummaryListCompany.Any(promrow => productName == promrow.Name))
					{
						productionInfoSummaryListCompany.Add(new ProductionInfoSummaryRow(lowerLimitOfLengthClass, lowerLimitOfDiameterClass)
						{
							SpeciesGroupKey = classifiedProduct.SpeciesGroupKey.ToString(),
							SpeciesGroupUserId = SpeciesGroupUserID,
							SpeciesGroupName = retrieveSpeciesGroupNameGivenID(classifiedProduct.SpeciesGroupKey),
							SpeciesGroupPresentationOrder = retreiveSpeciesGroupGivenKey(classifiedProduct.SpeciesGroupKey).SpeciesGroupPresentationOrder,
							Name = productName,
							ProductKey = pdct.ProductKey.ToString(),
							ProductUserId = classifiedProduct.ProductUserID,
							ProductGroupName = classifiedProduct.ProductGroupName,
							ProductPresentationOrder = classifiedProduct.ProductPresentationOrder
						});
					}
				}
			}

			// ORDER-BY Need to handle the presentation order
			productionInfoSummaryListCompany = productionInfoSummaryListCompany.OrderBy(pisrLC => pisrLC.SpeciesGroupPresentationOrder).ThenBy(pisrLC => pisrLC.ProductPresentationOrder).ToList();

			// Become the new list
			_ProductionPerGroupedProductRowsPerSpecie.Clear();
			// The existing collection is cleared and refilled rather than replaced, so anything
			// holding a reference to it sees the new rows.
			productionInfoSummaryListCompany.ForEach(_ProductionPerGroupedProductRowsPerSpecie.Add);
		}

		/// <summary>
		/// Clears the species selection list, but only appends to
		/// ProductionInfoSummaryRowCollection, FelledProductionSummaryRowCollection and
		/// StandInformationList. The summary rows it adds are what the product handler's user-ID
		/// lookup relies on.
		/// </summary>
		private void HarvestedProductionSpeciesSummaryHandler(ProductionInfoSummaryRowCollection ProductionInfoSummaryRowCollection)
		{
			// Update the current list, do NOT replace it.
			if (this.SpeciesSelectionList == null)
			{
				this.SpeciesSelectionList = new SpeciesSelectionList();
			}
			else
			{
				// The list is cleared rather than replaced, so the same instance is kept.
				this.SpeciesSelectionList.Clear();
			}

			// Calculate presentation orders for each Species Group

			// Count unique species groups to confirm presentation order attribute operability
			var noSpeciesGroups = HarvestedProduction.Machine[0].SpeciesGroupDefinition.Select(sgd => sgd.SpeciesGroupName).Distinct().Count();
			var noUserIDs = HarvestedProduction.Machine[0].SpeciesGroupDefinition.Select(sgd => sgd.SpeciesGroupUserID).Distinct().Count();
			// Update the presentation order attribute for species groups
			if (noSpeciesGroups != noUserIDs)
			{
				// Consecutive definitions sharing a user ID share an index, and each change of
				// user ID advances it. For user IDs A, A, B, A this gives 0, 0, 1, 2. Index 0 is
				// safe here because an empty list gives equal counts.
				int newIndex = 0;
				string speciesGroupUserId = HarvestedProduction.Machine[0].SpeciesGroupDefinition[0].SpeciesGroupUserID;
				foreach (var spgDefinition in HarvestedProduction.Machine[0].SpeciesGroupDefinition)
				{
					if (spgDefinition.SpeciesGroupUserID != speciesGroupUserId)
					{
						newIndex++;
						speciesGroupUserId = spgDefinition.SpeciesGroupUserID;
					}
					spgDefinition.SpeciesGroupPresentationOrder = newIndex.ToString();
				}
			}

			for (int i = 0; i < HarvestedProduction.Machine[0].SpeciesGroupDefinition.Count(); i++)
			{
				if (CombineKeys)
				{
					// The check also sees rows added earlier in this same loop, so with combined
					// keys only the first definition of each user ID gets selection, summary,
					// felled and stand rows.
					if (ProductionInfoSummaryRowCollection.Any(promrow => promrow.SpeciesGroupUserId == HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupUserID))
					{
						continue; // section should NOT be replaced, Production Rows have already been merged...
					}
					this.SpeciesSelectionList.Add(new IDValueObject()
					{
						ID = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupUserID,
						Value = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupName,
					});
				}
				if (!CombineKeys)
				{
					// Without combined keys, the selection ID is the species group key rather than
					// the user ID.
					this.SpeciesSelectionList.Add(new IDValueObject()
					{
						ID = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupKey,
						Value = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupName,
					});
				}

				ProductionInfoSummaryRowCollection.Add(new ProductionInfoSummaryRow()
				{
					Name = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupName,
					SpeciesGroupKey = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupKey.ToString(),
					SpeciesGroupUserId = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupUserID
				});

				this.FelledProductionSummaryRowCollection.Add(new FelledProductionSummaryRow()
				{
					SpecieName = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupName,
					SpecieGroupKey = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupKey.ToString(),
					SpeciesGroupUserId = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupUserID
				});

				// Added through the property, so the stand list is created on first use.
				this.StandInformationList.Add(new StandInformationRow()
				{
					SpecieGroupName = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupName,
					SpecieGroupKey = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupKey.ToString(),
					SpeciesGroupUserID = HarvestedProduction.Machine[0].SpeciesGroupDefinition[i].SpeciesGroupUserID
				});
			}
		}
	}
}
