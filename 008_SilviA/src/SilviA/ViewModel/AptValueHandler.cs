/*
 * Reads the price list's assortments and the harvested production file, then walks every log of
 * every stem of the first machine. For each log it finds the product definition and a matching
 * assortment, then adds the log's volumes and value to the row for its species group key and
 * product key. A row is created the first time its pair is met, so the collection holds only pairs
 * with at least one log whose product has an assortment. This class only appends to StatusBuilder,
 * so messages from earlier calls stay unless a caller clears it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using EvdaNix.StanForD;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Values the logs of a harvested production file with the prices of a price list (classic
    /// APT format). A log is priced by the assortment of its product (same product user id, else
    /// same name): the cell of the length class and diameter class (top diameter under bark) it
    /// falls in, times its price volume. What could not be priced is told in StatusBuilder.
    /// </summary>
    public class AptValueHandler
    {
        public StringBuilder StatusBuilder { get; } = new StringBuilder();

        /// <summary>
        /// One row per species and product with the logs' volumes and value; products without an
        /// assortment in the price list are left out.
        /// </summary>
        public ProductionRowCollection CreateValueProductionRowCollection(string priceListFileName, string harvestedProductionFileName)
        {
            var rows = new ProductionRowCollection();
            List<Assortment> assortments = new Aptfil(priceListFileName).GetAssortments();
            HarvestedProductionType harvestedProduction = HarvestedProductionType.Deserialize(harvestedProductionFileName, true, null);
            var machine = harvestedProduction.Machine[0];
            // Product names already reported, so a product missing from the price list is told
            // once per call however many logs it has.
            var notPriced = new List<string>();

            foreach (StemHarvestedProductionType stem in machine.Stem ?? new StemHarvestedProductionType[0])
            {
                // Only single-tree and multi-tree processed stems carry logs here; a stem with any
                // other item, or none, gives null and is skipped.
                LogHarvestedProductionType[] logs = (stem.Item as SingleTreeProcessedStemType)?.Log ?? (stem.Item as MultiTreeProcessedStemType)?.Log;
                if (logs == null)
                    continue;
                foreach (LogHarvestedProductionType log in logs)
                {
                    // A log whose product key has no definition, or whose definition is not a
                    // classified product, is skipped without any message.
                    var product = machine.ProductDefinition?.FirstOrDefault(p => p.ProductKey == log.ProductKey)?.Item as ClassifiedProductDefinitionMachineHarvestedProductionType;
                    if (product == null)
                        continue;
                    // The user id match wins; the name is tried only when no assortment has the
                    // product's user id.
                    Assortment assortment = assortments.FirstOrDefault(a => a.ProductUserId == product.ProductUserID)
                        ?? assortments.FirstOrDefault(a => a.AssortmentName == product.ProductName);
                    if (assortment == null)
                    {
                        if (!notPriced.Contains(product.ProductName))
                        {
                            notPriced.Add(product.ProductName);
                            StatusBuilder.AppendLine(product.ProductName + ": " + LanguageHandler.GetLanguageText("HarvestedProduction", "NoPriceForProduct"));
                        }
                        continue;
                    }

                    string speciesGroupKey = stem.SpeciesGroupKey.ToString();
                    string productKey = log.ProductKey.ToString();
                    // Keys are compared as text, so a row stands for the pair of species group key
                    // and product key, not for their names.
                    ProductionRow row = rows.FirstOrDefault(r => r.SpecieGroupKey == speciesGroupKey && r.ProductKey == productKey);
                    if (row == null)
                    {
                        var speciesGroup = machine.SpeciesGroupDefinition?.FirstOrDefault(s => s.SpeciesGroupKey == stem.SpeciesGroupKey);
                        // SpecieIndex is the group's position in the definition array, and 0 when
                        // the stem's key has no definition.
                        row = new ProductionRow
                        {
                            SpecieName = speciesGroup?.SpeciesGroupName,
                            SpecieIndex = speciesGroup == null ? 0 : Array.IndexOf(machine.SpeciesGroupDefinition, speciesGroup),
                            SpecieGroupKey = speciesGroupKey,
                            SpecieGroupUserId = speciesGroup?.SpeciesGroupUserID,
                            ProductName = product.ProductName,
                            ProductUserId = product.ProductUserID,
                            ProductKey = productKey
                        };
                        rows.Add(row);
                    }

                    // Only m3price volumes are priced; sob and sub volumes go straight into the
                    // row totals, and other categories are ignored.
                    decimal priceVolume = 0;
                    foreach (var volume in log.LogVolume ?? new LogVolumeType[0])
                    {
                        switch (volume.logVolumeCategory)
                        {
                            case LogVolumeCategoryType.m3price:
                                priceVolume += volume.Value;
                                break;
                            case LogVolumeCategoryType.m3sob:
                                row.VolumeM3Sob += volume.Value;
                                break;
                            case LogVolumeCategoryType.m3sub:
                                row.VolumeM3Sub += volume.Value;
                                break;
                        }
                    }
                    row.PriceTypeVolume += priceVolume;

                    // The length is truncated to a whole number before lookup, and a log without
                    // measurement is looked up as 0.
                    int lengthIndex = assortment.PriceMatrix.GetLenghtClassByDownIndex((int)(log.LogMeasurement?.LogLength ?? 0));
                    string topDiameter = log.LogMeasurement?.LogDiameter?.FirstOrDefault(d => d.logDiameterCategory == LogDiameterCategoryType.Topub)?.Value;
                    // A missing or unparsable top diameter is looked up as 0; a parsed one is
                    // truncated, so 23.9 becomes 23.
                    int diameterIndex = assortment.PriceMatrix.GetDiameterClassByDownIndex(decimal.TryParse(topDiameter, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal d) ? (int)d : 0);
                    // A negative index means the log falls outside the matrix: its volumes stay
                    // counted but it adds no value. For example, a cell value of 350 and a price
                    // volume of 0.2 add 70 to AccumulatedValue.
                    if (lengthIndex >= 0 && diameterIndex >= 0)
                    {
                        row.AccumulatedValue += assortment.PriceMatrix.GetValue(lengthIndex, diameterIndex) * priceVolume;
                    }
                }
            }
            return rows;
        }
    }
}
