using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using EvdaNix.Extensions;

namespace EvdaNix.StanForD.Dto
{
    /// <summary>
    /// A production line that summarize the cross cutting data.
    /// Data will be summerized per species keys includig
    /// </summary>
    public class KeyFigureDto
    {
        /// <summary>
        /// Name of the Tree species
        /// </summary>
        public string SpeciesName { get; set; }
        /// <summary>
        /// Name of the Tree species.Same as key in Matrix_data
        /// </summary>
        public string SpeciesGroupUserId { get; set; }
        /// <summary>
        /// A sort order in presentation
        /// </summary>
        public int SpeciesGroupPresentationOrder { get; set; }
        /// <summary>
        /// Total number of stems for specified species group
        /// </summary>
		public int NumberOfStems { get; set; }
        /// <summary>
        /// Average volume of stems in Solid wood volume in cubic metres excluding bark (SOB)
        /// </summary>
        public decimal AvgStemM3sob { get; set; }
        /// <summary>
        /// Average volume of stems in Solid wood volume in cubic metres under bark (SUB)
        /// </summary>
        public decimal AvgStemM3sub { get; set; }
        /// <summary>
        /// Total number of logs in Logs table
        /// </summary>
        public int NumberOfLogs { get; set; }
        /// <summary>
        /// Total number of logs in Logs table that is not 'Wood fault'
        /// </summary>
        public int NumberOfTimberLogs { get; set; }
        /// <summary>
        /// Sum av Timber(=all stem except 'Wood fault' logs) divided with all kind of logs in Solid wood volume in cubic metres under bark (SUB).(manual cut division SUB)
        /// </summary>
        public string TimberPartOfTotalVolume { get; set; } // Procent
        /// <summary>
        /// Total number of manual cuts divided with total number of logs.
        /// 'Manual cuts' = harvester and forwarder logs traceability data flagged with 'manual tag cut code'..
        /// </summary>
        public string PartManualCuts { get; set; } // Procent
        /// <summary>
        /// Total number of manual cuts divided with total number of logs exclusive measured 'Wood fault' logs.
        /// </summary>
        public string PartManualCutsInTimberLogs { get; set; } // Procent
        /// <summary>
        /// Total number of manual cuts divided with total number of root logs exclusive measured 'Wood fault' logs.
        /// </summary>
        public string PartManualCutsInTimberRootLogs { get; set; } // Procent
        /// <summary>
        /// Total number of measured 'Wood fault' of all logs volume in proportion to all
        /// measured solid wood volume in Solid wood volume in cubic metres under bark (SUB).(manual cut division SUB)
        /// </summary>
        public string PartDamageInTotalVolume { get; set; } // Procent
        /// <summary>
        /// Measured 'Wood fault' volume in proportion to all measured solid wood volume in Solid wood volume in cubic metres under bark (SUB)
        /// </summary>
        public string PartDamageInTimberVolume { get; set; } // Procent
        /// <summary>
        /// Measured 'Wood fault' volume in root logs divided with all measured solid wood volume in root logs in
        /// Solid wood volume in cubic metres under bark (SUB)
        /// </summary>
        public string PartDamageOnRootLogsInTimberVolume { get; set; } // Procent
        /// <summary>
        /// Top diameter in millimeter of the last cut
        /// </summary>
        public string TopDiameterLastCut { get; set; }
        /// <summary>
        /// Top diameter in millimeter of the last timber cut (timber=all cuts without 'Wood fault' damage
        /// </summary>
        public string TopDiameterLastTimberCut { get; set; }
        /// <summary>
        /// Total solid wood volume in cubic metres excluding bark (SOB)
        /// </summary>
        public decimal M3SobVolume { get; set; }
        /// <summary>
        /// Total Solid wood volume in cubic metres, under bark (SUB)
        /// </summary>
        public decimal M3SubVolume { get; set; }
    }

    /// <summary>
    /// Working totals for one species group, collected while reading logs and turned into a
    /// KeyFigureDto by Finalize; the extra counts and volumes here never reach the public result
    /// except through the percentages.
    /// </summary>
    internal class ExtendedKeyFigureDto : KeyFigureDto
    {
        /// <summary>
        /// Total number of manual cuts
        /// </summary>
        public int NumberOfManualCuts { get; set; }
        /// <summary>
        /// Total Solid wood volume excluding bark (SOB) of logs with wood fault
        /// </summary>
        public decimal TotalWoodFaultVolumeSob { get; set; }
        /// <summary>
        /// Total Solid wood volume in cubic metres, under bark (SUB) of logs with wood fault
        /// </summary>
        public decimal TotalWoodFaultVolumeSub { get; set; }
        /// <summary>
        /// Total Solid wood volume excluding bark (SOB) of root logs with wood fault
        /// </summary>
        public decimal TotalWoodFaultTimberRootVolumeSob { get; set; }
        /// <summary>
        /// Total Solid wood volume in cubic metres, under bark (SUB) of root logs with wood fault
        /// </summary>
        public decimal TotalWoodFaultTimberRootVolumeSub { get; set; }
        /// <summary>
        /// Total Solid wood volume excluding bark (SOB) of all logs without wood fault
        /// </summary>
        public decimal TotalTimberVolumeSob { get; set; }
        /// <summary>
        /// Total Solid wood volume in cubic metres, under bark (SUB) of all logs without wood fault
        /// </summary>
        public decimal TotalTimberVolumeSub { get; set; }
        /// <summary>
        /// Total Solid wood volume excluding bark (SOB) of ALL timber products 
        /// </summary>
        public decimal TotalTimberProductVolumeSob { get; set; }
        /// <summary>
        /// Total Solid wood volume in cubic metres, under bark (SUB) of ALL timber products
        /// </summary>
        public decimal TotalTimberProductVolumeSub { get; set; }
        /// <summary>
        /// Total number of timber logs in root log (= logs off buted or butt/normcut prod in)
        /// </summary>
        public int NumberOfRootTimberLogs { get; set; }
        /// <summary>
        /// Total Solid wood volume excluding bark (SOB) root logs without wood fault
        /// </summary>
        public decimal TotalRootTimberVolumeSob { get; set; }
        /// <summary>
        /// Total Solid wood volume in cubic metres, under bark (SUB) root logs without wood fault
        /// </summary>
        public decimal TotalRootTimberVolumeSub { get; set; }
        /// <summary>
        /// Number of manual cuts on all timber logs
        /// </summary>
        public int NumberOfManualCutsOnTimber { get; set; }
        /// <summary>
        /// Number of manual cuts on timber logs on off buted or butt/normcut prod in
        /// </summary>
        public int NumberOfManualCutsOnRootTimber { get; set; }
        /// <summary>
        /// Top diameter in millimeter of the last cut, all cuts
        /// </summary>
        public List<int> TopDiameterLastCutList { get; set; }
        /// <summary>
        /// Top diameter in millimeter of the last timber cut (timber=all cuts without 'Wood fault' damage
        /// </summary>
        public List<int> TopDiameterLastTimberCutList { get; set; }
        /// <summary>
        /// Number of species, unique stem numbers summated for each species, and species grupp
        /// </summary>
        public int NumberOfTimberStems { get; set; }

        /// <summary>
        /// Returns null when M3SubVolume is zero, so callers must skip null results rather than
        /// expect one entry per species group.
        /// </summary>
        public async Task<KeyFigureDto> Finalize()
        {
            // 0 deviding control
            if (M3SubVolume == decimal.Zero)
            {
                // A group with no SUB volume produces no key figure line at all, even if it has
                // stems or logs.
                return null;
            }

            // Calk
            return await Task.Run(() => {
                // Only raw totals are copied here; every derived percentage, average and median is
                // filled in by FinalizeCalculate.
                var dto = new KeyFigureDto() 
                {
                    SpeciesGroupPresentationOrder = SpeciesGroupPresentationOrder,
                    SpeciesGroupUserId = SpeciesGroupUserId,
                    SpeciesName = SpeciesName,
                    NumberOfLogs = NumberOfLogs,
                    NumberOfStems = NumberOfStems,
                    NumberOfTimberLogs = NumberOfTimberLogs,
                    M3SobVolume = M3SobVolume,
                    M3SubVolume = M3SubVolume
                };

                FinalizeCalculate(dto);

                return dto;
            });
        }

        /// <summary>
        /// Shared by both Finalize variants so species and operator lines use the same formulas.
        /// Percentages use the "P0" format of the current culture, so 0.256 becomes "26 %" or "26%"
        /// depending on culture; a zero denominator yields "---" instead of a number.
        /// </summary>
        protected void FinalizeCalculate(KeyFigureDto dto)
        {
            // TimberPartOfTotalVolume [%]
            if (M3SubVolume != decimal.Zero)
            {
                // Unlike the other shares this has no "---" fallback, so it stays null when
                // M3SubVolume is zero; Finalize already returns early in that case. Example: 8 m3
                // timber products of 10 m3 SUB gives "80 %".
                dto.TimberPartOfTotalVolume = string.Format("{0:P0}", TotalTimberProductVolumeSub / M3SubVolume);
            }
            // PartManualCuts [%]
            if (NumberOfLogs != 0)
            {
                // Cast to decimal first so integer division does not truncate; 3 manual cuts of 12
                // logs gives 0.25, shown as "25 %".
                dto.PartManualCuts = string.Format("{0:P0}", (decimal)NumberOfManualCuts / NumberOfLogs);
            }
            else
            {
                dto.PartManualCuts = "---";
            }
            // PartManualCutsInTimberLogs [%]
            if (NumberOfTimberLogs != 0)
            {
                // Same casting as above, but only manual cuts on logs without wood fault, against
                // timber logs only.
                dto.PartManualCutsInTimberLogs = string.Format("{0:P0}", (decimal)NumberOfManualCutsOnTimber / NumberOfTimberLogs);
            }
            else
            {
                dto.PartManualCutsInTimberLogs = "---";
            }
            // PartManualCutsInTimberRootLogs [%]
            if (NumberOfRootTimberLogs != 0)
            {
                // Root-log share; stays "---" for groups with no timber root logs, which can
                // happen even when other logs exist.
                dto.PartManualCutsInTimberRootLogs = string.Format("{0:P0}", (decimal)NumberOfManualCutsOnRootTimber / NumberOfRootTimberLogs);
            }
            else
            {
                dto.PartManualCutsInTimberRootLogs = "---";
            }
            // PartDamageInTotalVolume [%]
            if (M3SubVolume != decimal.Zero)
            {
                // The result can exceed 100 % only if the wood-fault SUB total is larger than
                // M3SubVolume.
                dto.PartDamageInTotalVolume = string.Format("{0:P0}", TotalWoodFaultVolumeSub / M3SubVolume);
            }
            else
            {
                dto.PartDamageInTotalVolume = "---";
            }
            // PartDamageInTimberVolume [%]
            if (TotalTimberVolumeSub != decimal.Zero)
            {
                // The denominator is timber plus wood-fault volume, not M3SubVolume, so the two
                // shares above can differ. Example: 1 m3 fault and 9 m3 timber gives "10 %". The
                // guard tests only timber volume, so a group with only faulty wood shows "---",
                // not 100 %.
                dto.PartDamageInTimberVolume = string.Format("{0:P0}", TotalWoodFaultVolumeSub / (TotalTimberVolumeSub + TotalWoodFaultVolumeSub));
            }
            else
            {
                dto.PartDamageInTimberVolume = "---";
            }
            // PartDamageOnRootLogsInTimberVolume [%]
            if (TotalRootTimberVolumeSub != decimal.Zero)
            {
                // Same formula restricted to root logs; a fault-only root volume again shows
                // "---".
                dto.PartDamageOnRootLogsInTimberVolume = string.Format("{0:P0}", TotalWoodFaultTimberRootVolumeSub / (TotalRootTimberVolumeSub + TotalWoodFaultTimberRootVolumeSub));
            }
            else
            {
                dto.PartDamageOnRootLogsInTimberVolume = "---";
            }
            // AvgStemM3sob
            if (NumberOfStems != 0)
            {
                // Averages are rounded to three decimals, e.g. 10 m3 over 7 stems gives 1.429.
                // With no stems both averages stay at the default of 0, not "---".
                dto.AvgStemM3sob = M3SobVolume / NumberOfStems;
                dto.AvgStemM3sob = System.Math.Round(dto.AvgStemM3sob, 3);
                dto.AvgStemM3sub = M3SubVolume / NumberOfStems;
                dto.AvgStemM3sub = System.Math.Round(dto.AvgStemM3sub, 3);
            }

            // Top diameter

            if (TopDiameterLastCutList != null && TopDiameterLastCutList.Any())
            {
                // Median over every last-cut top diameter in millimetres; null and empty lists
                // both show "---".
                dto.TopDiameterLastCut = string.Format("{0}", TopDiameterLastCutList.Median());
            }
            else
            {
                dto.TopDiameterLastCut = "---";
            }

            // Same as above, using only last cuts on timber.
            if (TopDiameterLastTimberCutList != null && TopDiameterLastTimberCutList.Any())
            {
                dto.TopDiameterLastTimberCut = string.Format("{0}", TopDiameterLastTimberCutList.Median());
            }
            else
            {
                dto.TopDiameterLastTimberCut = "---";
            }
        }
    }

    // Operator
    internal class ExtendedDriverKeyFigureDto : ExtendedKeyFigureDto
    {
        /// <summary>
        /// Operator identity copied unchanged onto the DriverKeyFigureDto.
        /// </summary>
        public string OperatorKey { get; set; }
        public string OperatorFirstName { get; set; }
        public string OperatorLastName { get; set; }

        /// <summary>
        /// Hides the base Finalize with "new" instead of overriding it, so a call through an
        /// ExtendedKeyFigureDto reference runs the base version and returns a plain KeyFigureDto
        /// without operator fields.
        /// </summary>
        public new async Task<DriverKeyFigureDto> Finalize()
        {
            // 0 deviding control
            if (M3SubVolume == decimal.Zero)
            {
                // As in the base version, an operator line with no SUB volume returns null.
                return null;
            }

            // Calk
            return await Task.Run(() => {
                // Same field copy as the base Finalize plus the three operator fields; keep both
                // lists in step when adding a field.
                var dto = new DriverKeyFigureDto()
                {
                    SpeciesGroupPresentationOrder = SpeciesGroupPresentationOrder,
                    SpeciesGroupUserId = SpeciesGroupUserId,
                    SpeciesName = SpeciesName,
                    NumberOfLogs = NumberOfLogs,
                    NumberOfStems = NumberOfStems,
                    NumberOfTimberLogs = NumberOfTimberLogs,
                    M3SobVolume = M3SobVolume,
                    M3SubVolume = M3SubVolume,
                    OperatorKey = OperatorKey,
                    OperatorFirstName = OperatorFirstName,
                    OperatorLastName = OperatorLastName
                };

                FinalizeCalculate(dto);

                return dto;
            });
        }
    }

    /// <summary>
    /// Public result for one operator and species group, with the same key figures as KeyFigureDto.
    /// </summary>
    public class DriverKeyFigureDto : KeyFigureDto
    {
        public string OperatorKey { get; set; }
        public string OperatorFirstName { get; set; }
        public string OperatorLastName { get; set; }
    }

}
