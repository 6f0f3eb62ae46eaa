/*
 * Reads a hprYield results XML document, plain or gzip-compressed, into one deserialized
 * hprYieldCalcType, then derives several outputs from it: summed log volume per product, a
 * StandInformation Stand with per-species DBH class definitions, per-species damage frequencies
 * and last-cut diameters, and per-calculation-area species statistics. Every public method only
 * reads the loaded object, so they can be called in any order and repeatedly. The species-level
 * queries skip the group with ID "Totalt"; only GetVolSobTotalt reads it, as the denominator for
 * species shares. The static ToInt, ToDec and ToDecAndDiv helpers turn missing, unparseable or
 * zero values into a chosen default, so sparse input mostly yields zeros.
 */
using EvdaNix.Schema.StanForD.HprYieldResults.V0p10;
using EvdaNix.StanForD.Comparers;
using EvdaNix.Helpers;
using EvdaNix.StanForD.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using TrädslagSkadedefinition = EvdaNix.Schema.StanForD.StandInformation.V1R00.TrädslagSkadedefinition;
using DbhSkadedefinition = EvdaNix.Schema.StanForD.StandInformation.V1R00.DbhSkadedefinition;

namespace EvdaNix.StanForD.HprYield {
    /// <summary>
    /// Holds one parsed document for its whole lifetime. Both constructors load eagerly, so any
    /// failure in opening, decompressing or deserializing comes from the constructor rather than
    /// from a later query.
    /// </summary>
    public class HprYieldInterface_v0p10 {
        /// <summary>
        /// Assigned once by a constructor. The queries dereference TotalResults and its
        /// SpeciesGroupClassResult without null checks, while CalculationAreaResults entries are
        /// checked one by one.
        /// </summary>
        public readonly hprYieldCalcType HprYieldCalcType;
        /// <summary>
        /// The using block closes the file as soon as Load returns.
        /// </summary>
        public HprYieldInterface_v0p10(string hprYieldXmlPath) {
            using (var fileStream = File.OpenRead(hprYieldXmlPath)) {
                HprYieldCalcType = Load(fileStream);
            }
        }
        /// <summary>
        /// The caller keeps ownership of the stream: it is read here but not disposed.
        /// </summary>
        public HprYieldInterface_v0p10(Stream hprYieldXml) {
            HprYieldCalcType = Load(hprYieldXml);
        }

        /// <summary>
        /// Uses the gzip helpers to choose between the raw stream and a decompressed one, then
        /// returns the root object built by the V0p10 schema serializer.
        /// </summary>
        private static hprYieldCalcType Load(Stream hprYieldXml) {
            var serializer = new Schema.StanForD.HprYieldResults.V0p10.Serializer();
            return serializer.DeserializeStream(hprYieldXml.IsGZipCompressed() ? hprYieldXml.GZipDecompress() : hprYieldXml);
        }

        /// <summary>
        /// Without a mapping, every species except "Totalt" is included and products keep their
        /// ProductClassID. With a mapping, the species must be in SpeciesList, the product needs a
        /// non-null Mapping for that species, and that mapped name replaces the ID. The final
        /// grouping is by that name across all species and DBH classes. Example: pine product P1
        /// with 10.5 and 4 m3 in two classes and spruce product S1 with 2 m3, both mapped to
        /// "Sawlog", give one entry of 16.5.
        /// </summary>
        public VolPerProductDto GetVolumePerProduct(HprYieldSpeciesMappingDto mappingDto = null) {
            var volumeDtos =
                HprYieldCalcType
                .TotalResults
                .SpeciesGroupClassResult
                .Where(x => x.SpeciesGroupClassID != "Totalt")
                .Where(x => mappingDto == null || HasMapping(mappingDto, x.SpeciesGroupClassID))
                .GroupBy(x => x.SpeciesGroupClassID)
                .SelectMany(specie => {
                    // DBH classes without ProductClassResult are skipped. This inner GroupBy only
                    // merges repeats of a product ID within a single DBH class; the outer GroupBy
                    // after the SelectMany sums across classes and species.
                    return specie
                    .SelectMany(x => x.DBHDistribution.Where(distribution => distribution.ProductClassResult != null).SelectMany(y =>
                        y.ProductClassResult.Where(product => mappingDto == null || HasMapping(mappingDto, specie.Key, product.ProductClassID))
                        .GroupBy(product => product.ProductClassID)
                        .Select(product => new VolumeDto { Product = mappingDto == null ? product.Key : GetMapping(mappingDto, specie.Key, product.Key), VolumeM3fub = Convert.ToDecimal(product.Sum(v => v.LogVolumeSub)) })
                        )
                    );
                })
                .GroupBy(x => x.Product)
                .Select(x => new VolumeDto { Product = x.Key, VolumeM3fub = x.Sum(v => v.VolumeM3fub) })
                .ToList();
            var volPerProduct = new VolPerProductDto {
                Volume = volumeDtos
            };
            return volPerProduct;
        }

        /// <summary>
        /// Produces one StandSpecies per species group except "Totalt", each with one
        /// DbhDiameterDefinition per DBH class. Both header dates take the same local DateTime.Now
        /// value and both application fields the given name.
        /// </summary>
        public Schema.StanForD.StandInformation.V1R00.Stand HprYield2Ffvcs(string applicationNameAndVersion) {
            var now = DateTime.Now;
            var stand = new Schema.StanForD.StandInformation.V1R00.Stand() {
                StandInformationHeader = new Schema.StanForD.StandInformation.V1R00.StandStandInformationHeader() {
                    CreationDate = now,
                    ModificationDate = now,
                    ApplicationVersionCreated = applicationNameAndVersion,
                    ApplicationVersionModified = applicationNameAndVersion,
                    CountryCode = "752",//"Sverige"
                    Version = "1"
                },
                Settings = new Schema.StanForD.StandInformation.V1R00.StandSettings() {
                    OutputFile = null,
                    RandomizeDBH = true,
                    RandomizeFormQuote = true,
                    RandomizeLength = true
                },
                Species = HprYieldCalcType
                .TotalResults
                .SpeciesGroupClassResult
                .Where(sgcr => sgcr.SpeciesGroupClassID != "Totalt")
                .Select(sgcr => {
                    // The lookup's return value is discarded; an unmatched species still gets
                    // whatever value the call leaves in the out parameter.
                    SpeciesComparer.GetSpecieGroupUserIdForString(sgcr.SpeciesGroupClassID, out string specieGroupUserId);
                    // H15 and H25 are parsed as invariant-culture text, with 0 for missing or
                    // unparseable values. The lower limit and stem count are rounded half-to-even,
                    // so 12.5 becomes 12. The Specified flags are copied, so the optional form
                    // quote and height keep whether the source had them.
                    return new Schema.StanForD.StandInformation.V1R00.StandSpecies() {
                        SpeciesGroupName = sgcr.SpeciesGroupClassID,
                        SpeciesGroupUserID = specieGroupUserId,
                        HeightH15 = ToDec(sgcr.H15, 0),
                        HeightH25 = ToDec(sgcr.H25, 0),
                        FormQuote = ToDec(sgcr.FormQuotient_w),
                        DbhDiameterDefinitions =
                            sgcr.DBHDistribution
                            .Select(dbhd => new Schema.StanForD.StandInformation.V1R00.DbhDiameterDefinition() {
                                DbhDiameter = ToInt(dbhd.DBHClassLowerLimit, 0),
                                NumberOfTrees = ToInt(dbhd.NoOfStems, 0),
                                FormQuoteSpecified = dbhd.FormQuotient_wSpecified,
                                FormQuote = ToDec(dbhd.FormQuotient_w),
                                HeightSpecified = dbhd.Height_wSpecified,
                                Height = ToDec(dbhd.Height_w)
                            })
                            .ToArray()
                    };
                })
                .ToArray()
            };
            return stand;
        }

        /// <summary>
        /// Builds one entry per DBH class for each species group except "Totalt", then a
        /// species-level Trädslagsskadedefinition averaged over those entries. Each frequency is a
        /// count divided by the class's NoOfStems: 3 manually cut butt logs in a class of 12 stems
        /// gives 0.25. A missing sub-element, a missing or unparseable value, or a zero count or
        /// stem count gives 0.
        /// </summary>
        public List<TrädslagSkadedefinitionDTO> GetSkadorFrånHprYield() {
            var res = HprYieldCalcType
                .TotalResults
                .SpeciesGroupClassResult
                .Where(sgcr => sgcr != null)
                .Where(sgcr => sgcr.SpeciesGroupClassID != "Totalt")
                .Select(sgcr => {
                    SpeciesComparer.GetSpecieGroupUserIdForString(sgcr.SpeciesGroupClassID, out string specieGroupUserId);
                    // A species without DBHDistribution gets an empty list rather than null, so
                    // the Average pass below can run over every entry.
                    var dto = new TrädslagSkadedefinitionDTO {
                        Trädslagsnamn = sgcr.SpeciesGroupClassID,
                        SpeciesGroupUserID = specieGroupUserId,
                        SkadedefinitionLista = (sgcr.DBHDistribution?.Where(dbhd => dbhd != null).Select(dbhd => {
                            var dbhSkadedefinition = new DbhSkadedefinitionDTO {
                                Dbhklass = ToInt(dbhd.DBHClassLowerLimit, 0),
                                Skadedefinition = new SkadedefinitionDTO {
                                    FrekvensManuelltKapRot = ToDecAndDiv(dbhd.ManuallyCutSawLogs?.NoOfButtLogsManualCut, dbhd.NoOfStems, 0),
                                    FrekvensManuelltKapÖvrigt = ToDecAndDiv(dbhd.ManuallyCutSawLogs?.NoOfOtherLogsManualCut, dbhd.NoOfStems, 0),
                                    FrekvensStamfelsvedRot = ToDecAndDiv(dbhd.StemDefectLogs?.NoOfButtLogsStemDefect, dbhd.NoOfStems, 0),
                                    FrekvensStamfelsvedÖvrigt = ToDecAndDiv(dbhd.StemDefectLogs?.NoOfOtherLogsStemDefect, dbhd.NoOfStems, 0),
                                    FrekvensToppbrott = ToDecAndDiv(dbhd.StemsWithoutTop?.NoOfStems, dbhd.NoOfStems, 0)
                                        ,
                                }
                            };
                            // The four diameters are only set when the class has product results;
                            // otherwise they are left unset.
                            if (dbhd.ProductClassResult != null) {
                                // Null products and missing values map to int.MaxValue so they
                                // never win the Min, and ToDefaultIfMax turns an all-missing
                                // result back into 0. Example: values 142, missing and 118 give
                                // 118.
                                dbhSkadedefinition.Skadedefinition.SistaKapDiameterMedel = ToDefaultIfMax(dbhd.ProductClassResult.Min(x => ToInt(x?.MeanTopDiameterOb, int.MaxValue)));
                                dbhSkadedefinition.Skadedefinition.SistaKapDiameterMin = ToDefaultIfMax(dbhd.ProductClassResult.Min(x => ToInt(x?.MINLastLogTopDiamOb, int.MaxValue)));
                                // The SistaTimmer fields look only at products of category Item0.
                                // When none match, DefaultIfEmpty supplies a single null, which
                                // maps to int.MaxValue and then 0, so Min never gets an empty
                                // sequence and does not throw.
                                dbhSkadedefinition.Skadedefinition.SistaTimmerDiameterMedel = ToDefaultIfMax(dbhd.ProductClassResult.Where(x => x != null && x.ProductClassCategory == hprYieldResultsProductClassesTypeProductClassCategory.Item0).DefaultIfEmpty().Min(x => ToInt(x?.MeanLastLogTopDiamUb, int.MaxValue)));
                                dbhSkadedefinition.Skadedefinition.SistaTimmerDiameterMin = ToDefaultIfMax(dbhd.ProductClassResult.Where(x => x != null && x.ProductClassCategory == hprYieldResultsProductClassesTypeProductClassCategory.Item0).DefaultIfEmpty().Min(x => ToInt(x?.MINLastLogTopDiamUb, int.MaxValue)));
                            }
                            return dbhSkadedefinition;
                        }) ?? new DbhSkadedefinitionDTO[] { }).ToList()
                    };
                    return dto;
                })
                .ToList();
            // Runs after ToList has built every entry. Each DBH class weighs the same regardless
            // of its stem count: FrekvensToppbrott of 0.1 and 0.3 gives 0.2 even if one class has
            // far more stems.
            foreach (var t in res) {
                t.Trädslagsskadedefinition = Average(t.SkadedefinitionLista.Select(x => x.Skadedefinition));
            }
            return res;
        }

        /// <summary>
        /// Returns one entry per calculation area that has species results. Each entry lists the
        /// species groups other than "Totalt" that have an ID and a DBH distribution. The area key
        /// and coordinates go through ToInt, so they are rounded to whole numbers and missing
        /// values become 0.
        /// </summary>
        public List<BeräkningsytaSkadorInfoDTO> GetSkadorFrånHprYieldCalculationAreaResults() {
            var res = HprYieldCalcType
                .CalculationAreaResults
                .Where(ca => ca != null)
                .Where(ca => ca.CalculationAreaResults != null)
                .Where(ca => ca.CalculationAreaResults.SpeciesGroupClassResult != null)
                .Select(ca => new BeräkningsytaSkadorInfoDTO {
                    BeräkningsytaId = ToInt(ca.CalculationAreaKey, 0),
                    Altitud = ToInt(ca.CalculationAreaResults.Coordinate?.Altitude, 0),
                    Latitud = ToInt(ca.CalculationAreaResults.Coordinate?.Latitude, 0),
                    Longitud = ToInt(ca.CalculationAreaResults.Coordinate?.Longitude, 0),
                    Trädslag = ca.CalculationAreaResults.SpeciesGroupClassResult
                    .Where(sgcr => sgcr != null)
                    .Where(sgcr => sgcr.DBHDistribution != null)
                    .Where(sgcr => sgcr.SpeciesGroupClassID != null)
                    .Where(sgcr => sgcr.SpeciesGroupClassID != "Totalt")
                    .Select(sgcr => {
                        SpeciesComparer.GetSpecieGroupUserIdForString(sgcr.SpeciesGroupClassID, out string specieGroupUserId);
                        // AndelManuellaKap divides the top, butt and other manually cut logs by
                        // the log count over all product classes, so 6 of 120 gives 0.05.
                        // AndelStamfelsved divides the three stem-defect volumes by the species
                        // VolumeSob. Trädslagsandel divides VolumeSob by the "Totalt" row's
                        // VolumeSob and is 0 without that row. MedeldiameterTopp uses category
                        // Item1 and MedeldiameterToppTimmer uses Item0.
                        return new TrädslagBeräkningsytaSkadorDTO {
                            AndelManuellaKap = ToDecAndDiv(sgcr.DBHDistribution.Sum(dbhd => Sum(dbhd?.ManuallyCutSawLogs)), GetNoOfLogs(sgcr.DBHDistribution), 0),
                            AndelStamfelsved = ToDecAndDiv(sgcr.DBHDistribution.Sum(dbhd => Sum(dbhd?.StemDefectLogs)), sgcr.VolumeSob, 0),
                            AntalFällda = ToInt(sgcr.NoOfFelledStems, 0),
                            AntalUpparbetade = ToInt(sgcr.NoOfProcessedStems, 0),
                            DGV = ToDec(sgcr.DBH_w),
                            Grundyta = ToDec(sgcr.BasalArea),
                            HGV = ToDec(sgcr.Height_w),
                            MedeldiameterTopp = GetMedeldiameterTopp(sgcr.DBHDistribution.SelectMany(x => x?.ProductClassResult ?? new hprYieldResultsProductClassesType[] { }), hprYieldResultsProductClassesTypeProductClassCategory.Item1),
                            MedeldiameterToppTimmer = GetMedeldiameterTopp(sgcr.DBHDistribution.SelectMany(x => x?.ProductClassResult ?? new hprYieldResultsProductClassesType[] { }), hprYieldResultsProductClassesTypeProductClassCategory.Item0),
                            SpeciesGroupUserID = specieGroupUserId,
                            Trädslagsandel = ToDecAndDiv(sgcr.VolumeSob, GetVolSobTotalt(ca), 0),
                            Trädslagsnamn = sgcr.SpeciesGroupClassID,
                        };
                    })
                    .ToList()
                })
                .ToList();
            return res;
        }

        /// <summary>
        /// Copies a per-species DTO, such as those returned by the parameterless overload, into the
        /// StandInformation schema type. A null DTO gives an empty list. A null DBH entry, or one
        /// with a null Skadedefinition, becomes an entry with an empty Skadedefinition and Dbhklass
        /// 0 when the entry itself is null. Length and order therefore match the input, and a null
        /// species-level definition becomes an empty one.
        /// </summary>
        public TrädslagSkadedefinition GetSkadorFrånHprYield(TrädslagSkadedefinitionDTO dto) {
            if (dto == null) {
                return new TrädslagSkadedefinition { SkadedefinitionLista = new DbhSkadedefinition[] { } };
            }
            var res = new TrädslagSkadedefinition {
                SkadedefinitionLista = dto.SkadedefinitionLista?.Select(dbh => dbh == null || dbh.Skadedefinition == null
                ? new DbhSkadedefinition {
                    Dbhklass = dbh?.Dbhklass ?? 0,
                    Skadedefinition = new Schema.StanForD.StandInformation.V1R00.Skadedefinition()
                }
                : new DbhSkadedefinition {
                    Dbhklass = dbh.Dbhklass,
                    Skadedefinition = new Schema.StanForD.StandInformation.V1R00.Skadedefinition {
                        FrekvensManuelltKapRot = dbh.Skadedefinition.FrekvensManuelltKapRot,
                        FrekvensManuelltKapÖvrigt = dbh.Skadedefinition.FrekvensManuelltKapÖvrigt,
                        FrekvensStamfelsvedRot = dbh.Skadedefinition.FrekvensStamfelsvedRot,
                        FrekvensStamfelsvedÖvrigt = dbh.Skadedefinition.FrekvensStamfelsvedÖvrigt,
                        FrekvensToppbrott = dbh.Skadedefinition.FrekvensToppbrott,
                        SistaKapDiameterMedel = dbh.Skadedefinition.SistaKapDiameterMedel,
                        SistaKapDiameterMin = dbh.Skadedefinition.SistaKapDiameterMin,
                        SistaTimmerDiameterMedel = dbh.Skadedefinition.SistaTimmerDiameterMedel,
                        SistaTimmerDiameterMin = dbh.Skadedefinition.SistaTimmerDiameterMin
                    }
                }).ToArray() ?? new DbhSkadedefinition[] { },
                SpeciesGroupUserID = dto.SpeciesGroupUserID,
                Trädslagsnamn = dto.Trädslagsnamn,
                Trädslagsskadedefinition = dto.Trädslagsskadedefinition == null ? new Schema.StanForD.StandInformation.V1R00.Skadedefinition {
                } : new Schema.StanForD.StandInformation.V1R00.Skadedefinition {
                    FrekvensManuelltKapRot = dto.Trädslagsskadedefinition.FrekvensManuelltKapRot,
                    FrekvensManuelltKapÖvrigt = dto.Trädslagsskadedefinition.FrekvensManuelltKapÖvrigt,
                    FrekvensStamfelsvedRot = dto.Trädslagsskadedefinition.FrekvensStamfelsvedRot,
                    FrekvensStamfelsvedÖvrigt = dto.Trädslagsskadedefinition.FrekvensStamfelsvedÖvrigt,
                    FrekvensToppbrott = dto.Trädslagsskadedefinition.FrekvensToppbrott,
                    SistaKapDiameterMedel = dto.Trädslagsskadedefinition.SistaKapDiameterMedel,
                    SistaKapDiameterMin = dto.Trädslagsskadedefinition.SistaKapDiameterMin,
                    SistaTimmerDiameterMedel = dto.Trädslagsskadedefinition.SistaTimmerDiameterMedel,
                    SistaTimmerDiameterMin = dto.Trädslagsskadedefinition.SistaTimmerDiameterMin
                }
            };
            return res;
        }

        /// <summary>
        /// Takes the product class of the category with the smallest MINLastLogTopDiamUb and
        /// weights that diameter by its share of all logs in the category. For example, 30 logs at
        /// 120 out of 100 logs gives 120 × 30 / 100 = 36. Missing diameters sort last through
        /// int.MaxValue. The result is 0 when nothing matches or the log total is 0.
        /// </summary>
        private static decimal GetMedeldiameterTopp(IEnumerable<hprYieldResultsProductClassesType> pcs, hprYieldResultsProductClassesTypeProductClassCategory category) {
            if (pcs == null || !pcs.Any())
                return 0;
            var list = pcs
                .Where(pc => pc != null)
                .Where(pc => pc.ProductClassCategory == category)
                .Select(pc => new { MINLastLogTopDiamUb = ToInt(pc.MINLastLogTopDiamUb, int.MaxValue), NoOfLogs = pc.NoOfLogs })
                .OrderBy(pc => pc.MINLastLogTopDiamUb);
            if (list == null || !list.Any())
                return 0;
            var smallestProduct = list.FirstOrDefault();
            if (smallestProduct == null)
                return 0;
            var totalDiamUb = (smallestProduct.MINLastLogTopDiamUb * smallestProduct.NoOfLogs);
            var totalNoOfLogs = list.Sum(x => x.NoOfLogs);
            return ToDecAndDiv(totalDiamUb, totalNoOfLogs, 0);
        }

        /// <summary>
        /// Counts a DBH class's top, butt and other manually cut logs, each via ToInt so a missing
        /// count adds 0; a null element gives 0.
        /// </summary>
        private static int Sum(hprYieldResultsDBHClassTypeManuallyCutSawLogs logs) {
            if (logs == null)
                return 0;
            return ToInt(logs.NofOfTopLogsManualCut, 0) + ToInt(logs.NoOfButtLogsManualCut, 0) + ToInt(logs.NoOfOtherLogsManualCut, 0);
        }
        /// <summary>
        /// Adds the butt, other and top stem-defect volumes; a null element contributes 0.
        /// </summary>
        private static double Sum(hprYieldResultsDBHClassTypeStemDefectLogs logs) {
            if (logs == null)
                return 0;
            return logs.VolumeOfButtLogsStemDefect + logs.VolumeOfOtherLogsStemDefect + logs.VolumeOfTopLogsStemDefect;
        }
        /// <summary>
        /// Totals NoOfLogs over every product class of every DBH class, skipping null classes,
        /// lists and products; this is the denominator of AndelManuellaKap.
        /// </summary>
        private static int GetNoOfLogs(IEnumerable<hprYieldResultsDBHClassType> DBHDistribution) {
            int res = 0;
            if (DBHDistribution == null) {
                return 0;
            }
            foreach (var dbhd in DBHDistribution) {
                if (dbhd?.ProductClassResult != null) {
                    foreach (var pcr in dbhd.ProductClassResult) {
                        if (pcr != null)
                            res += ToInt(pcr.NoOfLogs);
                    }
                }
            }
            return res;
        }
        /// <summary>
        /// Returns the VolumeSob of the first non-null "Totalt" row in the area that has a DBH
        /// distribution, or 0 when there is none. ToDecAndDiv then turns a 0 denominator into a 0
        /// share.
        /// </summary>
        private static double GetVolSobTotalt(SubObjectDefinitionYieldCalcType ca) {
            return ca?.CalculationAreaResults?.SpeciesGroupClassResult?.FirstOrDefault(sgcr => sgcr != null && sgcr.DBHDistribution != null && sgcr.SpeciesGroupClassID == "Totalt")?.VolumeSob ?? 0;
        }

        /// <summary>
        /// Takes the plain mean of each field. The four diameters are averaged and rounded
        /// half-to-even, so 120 and 125 give 122. The early return matters because Average throws
        /// on an empty sequence of non-nullable values.
        /// </summary>
        private static SkadedefinitionDTO Average(IEnumerable<SkadedefinitionDTO> dbhs) {
            if (dbhs == null || !dbhs.Any()) {
                return new SkadedefinitionDTO();
            }
            var res = new SkadedefinitionDTO {
                FrekvensManuelltKapRot = dbhs.Average(x => x.FrekvensManuelltKapRot),
                FrekvensManuelltKapÖvrigt = dbhs.Average(x => x.FrekvensManuelltKapÖvrigt),
                FrekvensStamfelsvedRot = dbhs.Average(x => x.FrekvensStamfelsvedRot),
                FrekvensStamfelsvedÖvrigt = dbhs.Average(x => x.FrekvensStamfelsvedÖvrigt),
                FrekvensToppbrott = dbhs.Average(x => x.FrekvensToppbrott),
                SistaKapDiameterMedel = ToInt(dbhs.Average(x => x.SistaKapDiameterMedel)),
                SistaKapDiameterMin = ToInt(dbhs.Average(x => x.SistaKapDiameterMin)),
                SistaTimmerDiameterMedel = ToInt(dbhs.Average(x => x.SistaTimmerDiameterMedel)),
                SistaTimmerDiameterMin = ToInt(dbhs.Average(x => x.SistaTimmerDiameterMin)),
            };
            return res;
        }
        /// <summary>
        /// Maps the int.MaxValue sentinel from the Min queries back to 0.
        /// </summary>
        private static int ToDefaultIfMax(int i) => i == int.MaxValue ? 0 : i;
        /// <summary>
        /// Without a product ID this only tests that the species is listed; with one, the product
        /// must be listed under that species and carry a non-null Mapping.
        /// </summary>
        private static bool HasMapping(HprYieldSpeciesMappingDto mappingDto, string speciesGroupClassId, string productClassId = null) => GetMapping(mappingDto, speciesGroupClassId, productClassId) != null;
        /// <summary>
        /// Returns the species ID itself for species-only lookups and the product's Mapping
        /// otherwise. A null mappingDto or an unknown species gives null. IDs are compared with
        /// ordinal string equality, so case matters.
        /// </summary>
        private static string GetMapping(HprYieldSpeciesMappingDto mappingDto, string speciesGroupClassId, string productClassId = null) {
            if (mappingDto == null)
                return null;
            var specie = mappingDto.SpeciesList.FirstOrDefault(mapping => mapping.SpeciesGroupClassId == speciesGroupClassId);
            if (productClassId == null)
                return specie?.SpeciesGroupClassId;
            if (specie == null)
                return null;
            var product = specie.Products.FirstOrDefault(mapping => mapping.ProductClassId == productClassId);
            return product?.Mapping;
        }
        /// <summary>
        /// Rounds with Math.Round's half-to-even default, so 2.5 gives 2 and 3.5 gives 4, and
        /// returns defaultValue when the result is 0. Values outside the int range throw
        /// OverflowException from Convert.ToInt32.
        /// </summary>
        private static int ToInt(decimal d, int defaultValue = 0) {
            var i = Convert.ToInt32(Math.Round(d));
            if (i != 0)
                return i;
            return defaultValue;
        }
        /// <summary>
        /// Null gives defaultValue. A non-null value goes through ToInt(decimal) with its default
        /// of 0, so a value that rounds to 0 returns 0 here, not defaultValue.
        /// </summary>
        private static int ToInt(decimal? d, int defaultValue = 0) => d == null ? defaultValue : ToInt(d.Value);
        /// <summary>
        /// Null gives defaultValue; otherwise the value is rounded half-to-even, with no zero
        /// fallback.
        /// </summary>
        private static int ToInt(double? d, int defaultValue = 0) => d == null ? defaultValue : ToInt(d.Value);
        private static int ToInt(double d) => Convert.ToInt32(Math.Round(d));
        private static decimal ToDec(double d) => Convert.ToDecimal(d);
        /// <summary>
        /// Uses the invariant culture, so a period is the decimal separator whatever the machine's
        /// settings; null or unparseable text gives defaultValue.
        /// </summary>
        private static decimal ToDec(string s, decimal defaultValue = 0) => Decimal.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var res) ? res : defaultValue;
        /// <summary>
        /// Returns a / b for two invariant-culture numbers, so "3" and "12" give 0.25. An
        /// unparseable or zero numerator or denominator returns defaultValue, which also keeps the
        /// division from throwing DivideByZeroException.
        /// </summary>
        private static decimal ToDecAndDiv(string a, string b, decimal defaultValue = 0) {
            if (!decimal.TryParse(a, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var aa)) {
                return defaultValue;
            }
            if (aa == 0)
                return defaultValue;
            if (!decimal.TryParse(b, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var bb)) {
                return defaultValue;
            }
            if (bb == 0)
                return defaultValue;
            return aa / bb;
        }
        /// <summary>
        /// Tries an integer parse first, which uses the current culture, then an invariant-culture
        /// double parse rounded half-to-even: "12" gives 12, "12.6" gives 13 and "12.5" gives 12.
        /// Anything else gives defaultValue.
        /// </summary>
        private static int ToInt(string s, int defaultValue = 0) {
            if (int.TryParse(s, out var res))
                return res;
            if (double.TryParse(s, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var doubleRes))
                return Convert.ToInt32(Math.Round(doubleRes));
            return defaultValue;
        }
        /// <summary>
        /// Works like the string overload for numbers already in hand: a zero numerator or
        /// denominator gives defaultValue, otherwise the decimal quotient, so 6 and 120 give 0.05.
        /// </summary>
        private static decimal ToDecAndDiv(double a, double b, decimal defaultValue = 0) {
            var aa = Convert.ToDecimal(a);
            if (aa == 0)
                return defaultValue;
            var bb = Convert.ToDecimal(b);
            if (bb == 0)
                return defaultValue;
            return aa / bb;
        }
    }
}
