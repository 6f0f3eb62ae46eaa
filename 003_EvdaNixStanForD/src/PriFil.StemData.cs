/*
 * Builds the stem list of a StanForD 2010 harvested-production document from three column tables
 * read out of a PriFil, and merges them with the stems the first machine already holds. Each table
 * is read as a column count, a list of column codes and one flat list of integers that is cut into
 * rows. A second table supplies logs, and a log row is joined to a stem row when both hold the
 * same value in a key column. Multi-tree processed rows and multi-tree felled rows are expanded
 * into as many copies as their count column says and are held aside. Single-tree processed rows
 * are appended to the existing stems at once. The held-aside stems are then slotted in by stem
 * number, and every stem is finally renumbered in sequence from the first stem's number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using EvdaNix.BaseTypes;
using Xml = EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.StanForD
{
    public partial class PriFil : StanForDFil
    {
    /// <summary>
    /// Reads the three tables from priFil and writes the merged, renumbered stems back into
    /// hpr.HarvestedProduction.Machine[0].Stem, replacing that array, so Machine must hold at least
    /// one element. assortmentUniqueCode turns log-row values into product keys: column 1 treats a
    /// value as a 1-based position in the list, and column 20 treats it as a code that must appear
    /// in the list. The sections run in a fixed order. Both held-aside lists are filled before the
    /// single-tree stems are added, and the merge runs only after all three sections.
    /// </summary>
    private static void AddStemData(HarvestedProductionInterface_v2p1 hpr, PriFil priFil, List<int> assortmentUniqueCode)
    {
      // Multi-tree processed stems, one entry per counted tree, that wait to be placed into the
      // main list by stem number.
      List<Xml.V2p1.StemHarvestedProductionType> TrailerNexStems = new List<Xml.V2p1.StemHarvestedProductionType>();
      // Set when a multi-tree processed row carries column 513, which means the held-aside stems
      // have stem numbers that int.Parse can read during the ordered merge. All rows share one
      // column list, so either every row sets a number or none does.
      bool TrailerNexStem = false;
      // Same flag for the multi-tree felled rows, set by their column 513.
      bool ProcessorTrailerNexStem = false;

      // The multi-tree processed table comes from variables 265, 266 and 267, each queried with a
      // second argument of 2. The first value of 265 is the column count, 266 lists one code per
      // column, and 267 holds all cell values row after row. A null result is treated as the
      // variable being absent.
      StanfordVariabel VardAntKolumner = priFil.SokStanfordVariabel(265, 2);
      StanfordVariabel VardColNames = priFil.SokStanfordVariabel(266, 2);
      StanfordVariabel VardColValues = priFil.SokStanfordVariabel(267, 2);

      // The section runs only when all three variables exist and code 3 is among the column codes.
      // Otherwise no multi-tree processed stems are produced and TrailerNexStems stays empty.
      if (VardAntKolumner != null && VardColNames != null && VardColValues != null && VardColNames.NumeriskVardeLista.Contains(3))
      {
        //trailer NextStem
        int IndexForDbhForMattningTrailerNextStem = -1;
        // Only the first value of variable 265 is used, as the number of columns in each row.
        int antKolumnerForMattningTrailerNextStem = VardAntKolumner.NumeriskVardeLista[0];
        List<int> varColNamesForMattningTrailerNextStem = new List<int>();

        // Codes beyond the declared count are ignored. If there are fewer codes than columns, the
        // list is shorter, and the switch below never reads the trailing columns of a row.
        for (int i = 0; i < antKolumnerForMattningTrailerNextStem; i++)  
        {
          if (i < VardColNames.NumeriskVardeLista.Count)
          {
            varColNamesForMattningTrailerNextStem.Add(VardColNames.NumeriskVardeLista[i]);

            // Column 510 is the key that ties a stem row to its log rows. The index stays -1 when
            // the table has no such column.
            if (VardColNames.NumeriskVardeLista[i] == 510)
            {
              IndexForDbhForMattningTrailerNextStem = i;
            }
          }
        }

        // Rows are lists of ints, so later steps can index a cell by the position of its code in
        // the name list.
        List<List<int>> rowsForMattningTrailerNextStem = new List<List<int>>();

        // The flat value list is cut into rows of antKolumner values. With 3 columns and 7 values,
        // 7 / 3 gives 2 rows and the seventh value is dropped. A column count of zero yields no
        // rows and avoids the division.
        for (int i = 0; antKolumnerForMattningTrailerNextStem > 0 && i < VardColValues.NumeriskVardeLista.Count / antKolumnerForMattningTrailerNextStem; i++)  
        {
          rowsForMattningTrailerNextStem.Add(new List<int>());

          for (int i2 = 0; i2 < antKolumnerForMattningTrailerNextStem; i2++)  
          {
            // Cell (row i, column i2) sits at position antKolumner * i + i2, so the values are
            // stored row-major.
            rowsForMattningTrailerNextStem[i].Add(VardColValues.NumeriskVardeLista[antKolumnerForMattningTrailerNextStem * i + i2]);
          }
        }

        //log
        int IndexForDbhForMattningTrailerNextStemLog = -1;
        // Log table for these stems. It stays empty when variable 255 is absent, and then no stem
        // in this section gets logs.
        List<int> varColNamesForMattningTrailerNextStemLog = new List<int>();
        List<List<int>> rowsForMattningTrailerNextStemLog = new List<List<int>>();

        // The log table's column count and codes come from 255 and 256 with a second argument of
        // 3, while its values come from 257 with a second argument of 2.
        StanfordVariabel VardAntKolumnerLog = priFil.SokStanfordVariabel(255, 3);

        if (VardAntKolumnerLog != null)
        {
          // As with the stem table, only the first value gives the column count.
          int antKolumnerForMattningTrailerNextStemLog = VardAntKolumnerLog.NumeriskVardeLista[0];
          StanfordVariabel VardColNames2 = priFil.SokStanfordVariabel(256, 3);
          StanfordVariabel VardColValues2 = priFil.SokStanfordVariabel(257, 2);

          for (int i = 0; i < antKolumnerForMattningTrailerNextStemLog; i++)  
          {
            if (i < VardColNames2.NumeriskVardeLista.Count)
            {
              varColNamesForMattningTrailerNextStemLog.Add(VardColNames2.NumeriskVardeLista[i]);

              // The log table's column 510 is compared with the stem table's column 510 to decide
              // which stem a log belongs to.
              if (VardColNames2.NumeriskVardeLista[i] == 510)
              {
                IndexForDbhForMattningTrailerNextStemLog = i;
              }
            }
          }

          // The log values are cut into rows in the same row-major way as the stem values, and a
          // trailing partial row is dropped.
          for (int i = 0; antKolumnerForMattningTrailerNextStemLog > 0 && i < VardColValues2.NumeriskVardeLista.Count / antKolumnerForMattningTrailerNextStemLog; i++)  
          {
            rowsForMattningTrailerNextStemLog.Add(new List<int>());

            for (int i2 = 0; i2 < antKolumnerForMattningTrailerNextStemLog; i2++)  
            {
              rowsForMattningTrailerNextStemLog[i].Add(VardColValues2.NumeriskVardeLista[antKolumnerForMattningTrailerNextStemLog * i + i2]);
            }
          }
        }

        #region foreach trr mattningstrr
        // Each row describes a bunch of stems processed together. The stem built here is only a
        // template: its fields are copied into featureValueForStemNr new stems further down, and
        // the template itself is never added to any list.
        foreach (List<int> row in rowsForMattningTrailerNextStem)
        {
          // The measured values of the stem live on felStem, which is attached as the stem's Item.
          Xml.V2p1.StemHarvestedProductionType stem = new Xml.V2p1.StemHarvestedProductionType();
          Xml.V2p1.MultiTreeProcessedStemType felStem = new Xml.V2p1.MultiTreeProcessedStemType();

          stem.ProcessingCategory = Xml.V2p1.ProcessingCategoryType.MultiTreeProcessing;
          stem.Item = felStem;

          // Object and operator keys default to "1". Column 750 can overwrite the operator key.
          stem.ObjectKey = "1";
          stem.OperatorKey = "1";

          // Number of trees the row stands for, taken from column 512. It stays 0 when the column
          // is absent, and then the row yields no stems and every per-tree log volume below is
          // skipped.
          int featureValueForStemNr = 0;

          // The reference diameter starts with empty strings, so the checks after the column loop
          // can tell whether columns 723 and 724 filled it.
          felStem.ReferenceDiameter = new Xml.V2p1.ReferenceDiameterType { referenceDiameterHeight = "", Value = "" };
          // Every stem gets a single grade with value "1" that starts at position "0".
          Xml.V2p1.GradeValueType gvt = new Xml.V2p1.GradeValueType();
          gvt.gradeStartPosition = "0";
          gvt.Value = "1";

          Xml.V2p1.StemGradeType stemGrade = new Xml.V2p1.StemGradeType();
          stemGrade.GradeValue = gvt;
          felStem.StemGrade = new Xml.V2p1.StemGradeType[] { stemGrade };

          // Columns are applied in table order, so when two codes write the same field the later
          // column wins. For example, codes 2 and 3 both write the species group.
          for (int i = 0; i < varColNamesForMattningTrailerNextStem.Count; i++)  
          {
            switch (varColNamesForMattningTrailerNextStem[i])
            {
              case 2: //Artgrupp
              case 3:
                stem.SpeciesGroupKey = row[i].ToString();
                break;
              // Only the value 1 marks logging residues. Any other value gives None and leaves the
              // Specified flag false, so the XmlSerializer omits the element.
              case 505: //Bioenergianpassning
                stem.BioEnergyAdaptionSpecified = row[i] == 1;
                stem.BioEnergyAdaption = row[i] == 1 ? Xml.V2p1.BioEnergyAdaptionType.Loggingresidues : Xml.V2p1.BioEnergyAdaptionType.None;
                break;
              case 510:
                // The bunch key is the same column 510 used to find this row's logs.
                felStem.StemBunchKey = row[i].ToString();
                break;
              // Copy count for the template, used by the expansion loop after the logs.
              case 512:
                featureValueForStemNr = row[i];
                break;
              // The stem number becomes both key and number and sets the flag that allows the
              // ordered merge. Both fields are overwritten again by the final renumbering.
              case 513:
                stem.StemKey = row[i].ToString();
                stem.StemNumber = row[i].ToString();
                TrailerNexStem = true;
                break;
              case 721:
                felStem.DBH = row[i].ToString();
                break;
              // Values below 1 are raised to 1 and written back into the row, so a 0 or -5 becomes
              // "1".
              case 723:
                if (row[i] < 1) row[i] = 1;
                felStem.ReferenceDiameter.Value = row[i].ToString();
                break;
              // The reference height is clamped to at least 1 in the same way.
              case 724:
                if (felStem.ReferenceDiameter == null) felStem.ReferenceDiameter = new Xml.V2p1.ReferenceDiameterType();
                if (row[i] < 1) row[i] = 1;

                felStem.ReferenceDiameter.referenceDiameterHeight = row[i].ToString();
                break;
              // The operator key replaces the default "1" set before the loop.
              case 750: // Times if exist then set operatorkey to it.
                stem.OperatorKey = row[i].ToString();
                break;
              // A value of -1 means no latitude. Other values are in hundred-thousandths of a
              // degree, so 5912345 becomes 59.12345.
              case 760: // Latitud stem.
                if (row[i] != -1)
                {
                  if (stem.StemCoordinates == null)
                  {
                    // Whichever of columns 760 to 764 comes first creates a one-entry coordinates
                    // array, and every later coordinate column fills that same entry.
                    stem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                    stem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                  }

                  if (stem.StemCoordinates[0].Latitude == null)
                    stem.StemCoordinates[0].Latitude = new Xml.V2p1.LatitudeType();

                  stem.StemCoordinates[0].Latitude.Value = ((decimal)row[i]) / 100000;
                }
                break;
              // A value of 1 gives North and any other value, including -1, gives South. This
              // column has no -1 check, so a latitude can end up holding only a category.
              case 761: // Latitud stem.
                if (stem.StemCoordinates == null)
                {
                  stem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                  stem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                }

                if (stem.StemCoordinates[0].Latitude == null)
                  stem.StemCoordinates[0].Latitude = new Xml.V2p1.LatitudeType();

                stem.StemCoordinates[0].Latitude.latitudeCategory = row[i] == 1 ? Xml.V2p1.LatitudeCategoryType.North : Xml.V2p1.LatitudeCategoryType.South;
                break;
              // Longitude uses the same scale and -1 convention as latitude: -1234567 becomes
              // -12.34567.
              case 762: // Longitud stem.
                if (row[i] != -1)
                {
                  if (stem.StemCoordinates == null)
                  {
                    stem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                    stem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                  }

                  if (stem.StemCoordinates[0].Longitude == null)
                    stem.StemCoordinates[0].Longitude = new Xml.V2p1.LongitudeType();

                  stem.StemCoordinates[0].Longitude.Value = ((decimal)row[i]) / 100000;
                }
                break;
              // A value of 1 gives East and any other value gives West, again with no -1 check.
              case 763: // Longitud stem.
                if (stem.StemCoordinates == null)
                {
                  stem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                  stem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                }

                if (stem.StemCoordinates[0].Longitude == null)
                  stem.StemCoordinates[0].Longitude = new Xml.V2p1.LongitudeType();

                stem.StemCoordinates[0].Longitude.longitudeCategory = row[i] == 1 ? Xml.V2p1.LongitudeCategoryType.East : Xml.V2p1.LongitudeCategoryType.West;
                break;
              // Altitude is copied as the raw integer with no scaling, and -1 leaves it unset.
              case 764: // Aktobekt Höjd över havet
                if (row[i] != -1)
                {
                  if (stem.StemCoordinates == null)
                  {
                    stem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                    stem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                  }

                  stem.StemCoordinates[0].Altitude = row[i];
                }
                break;
              default:
                break;
            }
          }

          // If column 723 was absent, the reference diameter falls back to the DBH from column
          // 721, which is null when that column is absent too.
          if (felStem.ReferenceDiameter.Value == "")
            felStem.ReferenceDiameter.Value = felStem.DBH;

          // A missing reference height defaults to "120".
          if (felStem.ReferenceDiameter.referenceDiameterHeight == "")
            felStem.ReferenceDiameter.referenceDiameterHeight = "120";

          #region prepare logs
          // Log keys count from 1 within each stem. The counter is stepped back whenever a log is
          // dropped, so the keys of the kept logs stay consecutive.
          List<Xml.V2p1.LogHarvestedProductionType> logMattningTrailerNextStemList = new List<Xml.V2p1.LogHarvestedProductionType>();
          int logNextStemIterator = 1;

          foreach (List<int> log in rowsForMattningTrailerNextStemLog)
          {
            // A log row belongs to this stem when its column 510 equals the stem row's column 510.
            // Every stem row scans the whole log table, so a log row that matches several stem
            // rows is attached to each of them.
            if (log[IndexForDbhForMattningTrailerNextStemLog] == row[IndexForDbhForMattningTrailerNextStem])
            {
              bool addLogNexStem = true;

              Xml.V2p1.LogHarvestedProductionType logNextStem = new Xml.V2p1.LogHarvestedProductionType();
              // With lengths 400, 0 and 350, the logs get keys 1 and 2, because the dropped second
              // log hands key 2 back to the third.
              logNextStem.LogKey = logNextStemIterator.ToString();
              logNextStemIterator++;

              for (int i = 0; i < varColNamesForMattningTrailerNextStemLog.Count; i++)  
              {
                switch (varColNamesForMattningTrailerNextStemLog[i])
                {
                  // Column 1 is a 1-based position in assortmentUniqueCode. With codes 110, 220
                  // and 330, a value of 2 gives "220". A value of 0 or less, or one beyond the
                  // list, leaves the key unset, and it becomes "0" after the loop. With no list,
                  // the value itself is used.
                  case 1: // Assortment Key?
                    if (log[i] > 0 && (assortmentUniqueCode == null || log[i] <= assortmentUniqueCode.Count))
                    {
                      logNextStem.ProductKey = assortmentUniqueCode == null ? log[i].ToString() : assortmentUniqueCode[log[i] - 1].ToString();
                    }

                    break;
                  // Column 20 holds the code itself and keeps it only if it appears in
                  // assortmentUniqueCode. With codes 110, 220 and 330, a value of 220 gives "220"
                  // and a value of 2 gives "0".
                  case 20: // Configuration updates to work with multiple stands
                    if (assortmentUniqueCode.Any(x => x == log[i]))
                    {
                      logNextStem.ProductKey = log[i].ToString();
                    }
                    else
                    {
                      logNextStem.ProductKey = "0";
                    }

                    break;
                  // Column 220 adds an over-bark butt diameter, 221 an over-bark top diameter and
                  // 223 an under-bark butt diameter. Each rebuilds the array with the new entry
                  // appended, so entries keep column order. Values of 0 or less are written as
                  // "1".
                  case 220:
                    // The measurement object is created on first use by any diameter or length
                    // column and marked as machine measured.
                    if (logNextStem.LogMeasurement == null)
                      logNextStem.LogMeasurement = new Xml.V2p1.LogMeasurementType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine };

                    List<Xml.V2p1.LogDiameterType> logDiametersStubband1 = logNextStem.LogMeasurement.LogDiameter != null ? logNextStem.LogMeasurement.LogDiameter.ToList() : new List<Xml.V2p1.LogDiameterType>();
                    logDiametersStubband1.Add(new Xml.V2p1.LogDiameterType() { logDiameterCategory = Xml.V2p1.LogDiameterCategoryType.Buttob, Value = log[i] > 0 ? log[i].ToString() : "1" });
                    logNextStem.LogMeasurement.LogDiameter = logDiametersStubband1.ToArray();
                    break;
                  case 221:
                    if (logNextStem.LogMeasurement == null)
                      logNextStem.LogMeasurement = new Xml.V2p1.LogMeasurementType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine };

                    List<Xml.V2p1.LogDiameterType> logDiametersToppand1 = logNextStem.LogMeasurement.LogDiameter != null ? logNextStem.LogMeasurement.LogDiameter.ToList() : new List<Xml.V2p1.LogDiameterType>();
                    logDiametersToppand1.Add(new Xml.V2p1.LogDiameterType() { logDiameterCategory = Xml.V2p1.LogDiameterCategoryType.Topob, Value = log[i] > 0 ? log[i].ToString() : "1" });
                    logNextStem.LogMeasurement.LogDiameter = logDiametersToppand1.ToArray();
                    break;
                  case 223:
                    if (logNextStem.LogMeasurement == null)
                      logNextStem.LogMeasurement = new Xml.V2p1.LogMeasurementType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine };

                    List<Xml.V2p1.LogDiameterType> logDiametersBarkStubband1 = logNextStem.LogMeasurement.LogDiameter != null ? logNextStem.LogMeasurement.LogDiameter.ToList() : new List<Xml.V2p1.LogDiameterType>();
                    logDiametersBarkStubband1.Add(new Xml.V2p1.LogDiameterType() { logDiameterCategory = Xml.V2p1.LogDiameterCategoryType.Buttub, Value = log[i] > 0 ? log[i].ToString() : "1" });
                    logNextStem.LogMeasurement.LogDiameter = logDiametersBarkStubband1.ToArray();
                    break;
                  // A zero length marks the log to be dropped once all columns are read. The
                  // length is still written, but the log is discarded below and its key is reused.
                  case 303: // Cm, Längd
                    if (logNextStem.LogMeasurement == null)
                      logNextStem.LogMeasurement = new Xml.V2p1.LogMeasurementType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine };

                    if (log[i] == 0)
                    {
                      addLogNexStem = false;
                    }

                    logNextStem.LogMeasurement.LogLength = log[i].ToString();
                    break;
                  // The volume is shared among the trees of the bunch. The whole part is column
                  // 407 divided by the tree count. A 1407 column anywhere in the row adds its
                  // value in thousandths, also divided by the count. For example, 407 = 2 and 1407
                  // = 500 with 4 trees gives 2 / 4 + 500 / 1000 / 4 = 0.625.
                  case 407:
                    if (featureValueForStemNr > 0)
                    {
                      Xml.V2p1.LogVolumeType logVolume407 = new Xml.V2p1.LogVolumeType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine, Value = (decimal)log[i] / featureValueForStemNr };

                      for (int i3 = 0; i3 < varColNamesForMattningTrailerNextStemLog.Count; i3++)
                      {
                        if (varColNamesForMattningTrailerNextStemLog[i3] == 1407)
                        {
                          // Only the first 1407 column is used, because the search stops on it.
                          logVolume407.Value += (decimal)(log[i3] / 1000d / featureValueForStemNr);
                          break;
                        }
                      }

                      // The result is recorded as an estimated over-bark volume measured by
                      // machine.
                      logVolume407.logVolumeCategory = Xml.V2p1.LogVolumeCategoryType.m3sobEstimated;
                      AddVolumeToLog(logNextStem, logVolume407);
                    }

                    break;
                  // Column 408 works like 407 but pairs with 1408, and it is also recorded as an
                  // estimated over-bark volume.
                  case 408:
                    if (featureValueForStemNr > 0)
                    {
                      Xml.V2p1.LogVolumeType logVolume408 = new Xml.V2p1.LogVolumeType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine, Value = (decimal)log[i] / featureValueForStemNr };

                      for (int i3 = 0; i3 < varColNamesForMattningTrailerNextStemLog.Count; i3++)
                      {
                        if (varColNamesForMattningTrailerNextStemLog[i3] == 1408)
                        {
                          logVolume408.Value += (decimal)(log[i3] / 1000d / featureValueForStemNr);
                          break;
                        }
                      }

                      logVolume408.logVolumeCategory = Xml.V2p1.LogVolumeCategoryType.m3sobEstimated;
                      AddVolumeToLog(logNextStem, logVolume408);
                    }

                    break;
                  // Column 409 pairs with 1409 and is recorded as an estimated under-bark volume.
                  case 409:
                    if (featureValueForStemNr > 0)
                    {
                      Xml.V2p1.LogVolumeType logVolume409 = new Xml.V2p1.LogVolumeType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine, Value = (decimal)log[i] / featureValueForStemNr };

                      for (int i3 = 0; i3 < varColNamesForMattningTrailerNextStemLog.Count; i3++)
                      {
                        if (varColNamesForMattningTrailerNextStemLog[i3] == 1409)
                        {
                          logVolume409.Value += (decimal)(log[i3] / 1000d / featureValueForStemNr);
                          break;
                        }
                      }

                      logVolume409.logVolumeCategory = Xml.V2p1.LogVolumeCategoryType.m3subEstimated;
                      AddVolumeToLog(logNextStem, logVolume409);
                    }

                    break;
                  // Columns 427 and 428 are in ten-thousandths and are divided by the tree count.
                  // For example, 2500 with 2 trees gives 2500 / 10000 / 2 = 0.125, recorded as
                  // estimated over-bark volume.
                  case 427:
                  case 428:
                    if (featureValueForStemNr > 0)
                    {
                      Xml.V2p1.LogVolumeType logVolume427 = new Xml.V2p1.LogVolumeType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine };
                      logVolume427.Value = Convert.ToDecimal(log[i] / 10000d / featureValueForStemNr);
                      logVolume427.logVolumeCategory = Xml.V2p1.LogVolumeCategoryType.m3sobEstimated;
                      AddVolumeToLog(logNextStem, logVolume427);
                    }

                    break;
                  // Column 429 uses the same scale but is recorded as an estimated under-bark
                  // volume.
                  case 429:
                    if (featureValueForStemNr > 0)
                    {
                      Xml.V2p1.LogVolumeType logVolume429 = new Xml.V2p1.LogVolumeType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine };
                      logVolume429.Value = Convert.ToDecimal(log[i] / 10000d / featureValueForStemNr);
                      logVolume429.logVolumeCategory = Xml.V2p1.LogVolumeCategoryType.m3subEstimated;
                      AddVolumeToLog(logNextStem, logVolume429);
                    }

                    break;
                  default:
                    break;
                }
              }

              // A log whose product key was never set, including an out-of-range column 1, gets
              // "0".
              if (string.IsNullOrEmpty(logNextStem.ProductKey))
              {
                logNextStem.ProductKey = "0";
              }

              // The dropped log is not added, and stepping the counter back lets the next matching
              // log take its key.
              if (!addLogNexStem)
              {
                logNextStemIterator--;
              }
              else
              {

                // No column in this table sets a cutting category, so every kept log here gets
                // Automatic.
                if (logNextStem.CuttingCategory == null)
                  logNextStem.CuttingCategory = new Xml.V2p1.CuttingCategoryType { CuttingReason = Xml.V2p1.CuttingReasonType.Automatic };

                logMattningTrailerNextStemList.Add(logNextStem);
              }
            }
          }

          // A stem with no kept logs keeps a null Log array.
          if (logMattningTrailerNextStemList.Any())
          {
            felStem.Log = logMattningTrailerNextStemList.ToArray();
          }
          #endregion

          // Expands the template into one stem per counted tree. A count of 3 yields three stems
          // with identical fields and the same stem number, which the merge below keeps next to
          // each other.
          for (int i2 = 0; i2 < featureValueForStemNr; i2++)
          {
            Xml.V2p1.StemHarvestedProductionType stem2 = new Xml.V2p1.StemHarvestedProductionType();
            Xml.V2p1.MultiTreeProcessedStemType felStem2 = new Xml.V2p1.MultiTreeProcessedStemType();
            stem2.ProcessingCategory = Xml.V2p1.ProcessingCategoryType.MultiTreeProcessing;
            stem2.Item = felStem2;
            stem2.SpeciesGroupKey = stem.SpeciesGroupKey;
            stem2.BioEnergyAdaptionSpecified = stem.BioEnergyAdaptionSpecified;
            stem2.BioEnergyAdaption = stem.BioEnergyAdaption;
            felStem2.StemBunchKey = felStem.StemBunchKey;
            stem2.StemKey = stem.StemKey;
            stem2.StemNumber = stem.StemNumber;
            felStem2.DBH = felStem.DBH;
            // The template's reference diameter was set before the column loop and is never
            // cleared, so its height and value are what get copied.
            felStem2.ReferenceDiameter = new Xml.V2p1.ReferenceDiameterType();

            if (felStem.ReferenceDiameter != null)
            {
              felStem2.ReferenceDiameter.referenceDiameterHeight = felStem.ReferenceDiameter.referenceDiameterHeight;
              felStem2.ReferenceDiameter.Value = felStem.ReferenceDiameter.Value;
            }
            else
            { felStem2.ReferenceDiameter = new Xml.V2p1.ReferenceDiameterType { referenceDiameterHeight = "70", Value = "120" }; }

            // The copy is given the same StemGrade array reference as the template, not a rebuilt
            // one.
            felStem2.StemGrade = felStem.StemGrade;
            stem2.ObjectKey = "1";

            // An empty operator key falls back to "1".
            if (!string.IsNullOrEmpty(stem.OperatorKey))
            {
              stem2.OperatorKey = stem.OperatorKey;
            }
            else
            {
              stem2.OperatorKey = "1";
            }

            // Coordinates are rebuilt as new objects so that each copy owns its own. Only the
            // latitude and longitude parts that were set are copied.
            if (stem.StemCoordinates != null && stem.StemCoordinates.Any() && stem.StemCoordinates[0] != null)
            {
              stem2.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
              stem2.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();

              if (stem.StemCoordinates[0].Latitude != null)
                stem2.StemCoordinates[0].Latitude = new Xml.V2p1.LatitudeType() { Value = stem.StemCoordinates[0].Latitude.Value, latitudeCategory = stem.StemCoordinates[0].Latitude.latitudeCategory };

              if (stem.StemCoordinates[0].Longitude != null)
                stem2.StemCoordinates[0].Longitude = new Xml.V2p1.LongitudeType() { Value = stem.StemCoordinates[0].Longitude.Value, longitudeCategory = stem.StemCoordinates[0].Longitude.longitudeCategory };

              stem2.StemCoordinates[0].Altitude = stem.StemCoordinates[0].Altitude;
            }

            // Collects the logs attached to this copy. When the template has no logs, the list
            // stays empty and the copy's Log stays null.
            List<Xml.V2p1.LogHarvestedProductionType> MultipleLogsLog = new List<Xml.V2p1.LogHarvestedProductionType>();

            // felStem.Log stays null when no log matched, and the loop then copies nothing.
            foreach (Xml.V2p1.LogHarvestedProductionType log in felStem.Log ?? new Xml.V2p1.LogHarvestedProductionType[0])
            {
              Xml.V2p1.LogHarvestedProductionType log2 = new Xml.V2p1.LogHarvestedProductionType();
              log2.ProductKey = log.ProductKey;
              log2.LogKey = log.LogKey;
              if (log.LogMeasurement != null)
              {
                log2.LogMeasurement = new Xml.V2p1.LogMeasurementType();
                log2.LogMeasurement.logMeasurementCategory = log.LogMeasurement.logMeasurementCategory;

                if (log.LogMeasurement.LogDiameter != null)
                {
                  List<Xml.V2p1.LogDiameterType> LogMeasurementLogDiameter = new List<Xml.V2p1.LogDiameterType>();

                  foreach (var item in log.LogMeasurement.LogDiameter)
                  {
                    Xml.V2p1.LogDiameterType NicItem = new Xml.V2p1.LogDiameterType();
                    NicItem.logDiameterCategory = item.logDiameterCategory;
                    NicItem.Value = item.Value;
                    LogMeasurementLogDiameter.Add(NicItem);
                  }

                  log2.LogMeasurement.LogDiameter = LogMeasurementLogDiameter.ToArray();
                }
              }

              if (log.LogVolume != null)
              {
                List<Xml.V2p1.LogVolumeType> LogVolumeList = new List<Xml.V2p1.LogVolumeType>();

                foreach (var item in log.LogVolume)
                {
                  Xml.V2p1.LogVolumeType NicItem = new Xml.V2p1.LogVolumeType();
                  NicItem.logMeasurementCategory = item.logMeasurementCategory;
                  item.logVolumeCategory = item.logVolumeCategory;
                  item.Value = item.Value;
                  LogVolumeList.Add(NicItem);
                }

                log2.LogVolume = LogVolumeList.ToArray();
              }

              MultipleLogsLog.Add(log);
            }

            if (MultipleLogsLog.Count > 0)
            {
              felStem2.Log = MultipleLogsLog.ToArray();
            }

            // Copies are held aside instead of being added to the main list, because they must
            // later be placed by stem number.
            TrailerNexStems.Add(stem2);
          }
        }
        #endregion
      }

      #region felling
      // Multi-tree felled stems, one per counted tree, waiting for the merge.
      List<Xml.V2p1.StemHarvestedProductionType> TrailerNexStemsFelSkadat = new List<Xml.V2p1.StemHarvestedProductionType>();

      // This table has the same layout as the processed one but is read with a second argument of
      // 3 for all three variables. It has no log table.
      StanfordVariabel VardAntKolumnerFel = priFil.SokStanfordVariabel(265, 3);
      StanfordVariabel VardColNamesFel = priFil.SokStanfordVariabel(266, 3);
      StanfordVariabel VardColValuesFel = priFil.SokStanfordVariabel(267, 3);

      // As above, the section runs only when all three variables exist and code 3 is among the
      // column codes.
      if (VardAntKolumnerFel != null && VardColNamesFel != null && VardColValuesFel != null && VardColNamesFel.NumeriskVardeLista.Contains(3))
      {
        // Only the first value of variable 265 is used as the column count.
        int antKolumner = VardAntKolumnerFel.NumeriskVardeLista[0];
        List<int> varColNamesFel = new List<int>();

        // namn på kolumnen
        for (int i = 0; i < antKolumner; i++)  
        {
          // Codes beyond the count are ignored, and missing codes leave trailing columns unread.
          if (i < VardColNamesFel.NumeriskVardeLista.Count)
            varColNamesFel.Add(VardColNamesFel.NumeriskVardeLista[i]);
        }

        // kolumnens värden
        List<List<int>> rows = new List<List<int>>();

        // Values are cut into full rows of antKolumner cells, and any remainder is dropped.
        for (int i = 0; antKolumner > 0 && i < VardColValuesFel.NumeriskVardeLista.Count / antKolumner; i++)  
        {
          rows.Add(new List<int>());

          for (int i2 = 0; i2 < antKolumner; i2++)  
          {
            rows[i].Add(VardColValuesFel.NumeriskVardeLista[antKolumner * i + i2]);
          }
        }

        // Each row is a template for a bunch of felled stems. It is copied featureValueForStemNr
        // times and never added itself.
        foreach (List<int> row in rows)
        {
          Xml.V2p1.StemHarvestedProductionType stem = new Xml.V2p1.StemHarvestedProductionType();
          Xml.V2p1.MultiTreeFelledStemType felStem = new Xml.V2p1.MultiTreeFelledStemType();
          // These stems are marked as multi-tree felling, with a felled-stem Item instead of a
          // processed one.
          stem.ProcessingCategory = Xml.V2p1.ProcessingCategoryType.MultiTreeFelling;
          stem.Item = felStem;
          stem.OperatorKey = "1";
          stem.ObjectKey = "1";

          int featureValueForStemNr = 0;
          // The reference diameter defaults to height "70" and value "120", which columns 724 and
          // 723 replace. Unlike the processed stems, there is no fallback to DBH.
          felStem.ReferenceDiameter = new Xml.V2p1.ReferenceDiameterType { referenceDiameterHeight = "70", Value = "120" };

          for (int i = 0; i < varColNamesFel.Count; i++)  
          {
            switch (varColNamesFel[i])
            {
              // Only code 3 sets the species group in this table. Code 2 falls to the default
              // case.
              case 3: // Artgrupp
                stem.SpeciesGroupKey = row[i].ToString();
                break;
              case 510:
                felStem.StemBunchKey = row[i].ToString();
                break;
              case 512:
                featureValueForStemNr = row[i];
                break;
              // Sets the flag for the ordered merge of the felled stems.
              case 513:
                stem.StemKey = row[i].ToString();
                stem.StemNumber = row[i].ToString();
                ProcessorTrailerNexStem = true;
                break;
              // DBH comes from column 722 in this table, not 721.
              case 722:
                felStem.DBH = row[i].ToString();
                break;
              case 723: // Aktobekt diameter i toppdiametern
                if (felStem.ReferenceDiameter == null) felStem.ReferenceDiameter = new Xml.V2p1.ReferenceDiameterType();
                if (row[i] < 1) row[i] = 1;
                felStem.ReferenceDiameter.Value = row[i].ToString();
                break;
              case 724: // Aktobekt diameter höjd över mark
                if (felStem.ReferenceDiameter == null) felStem.ReferenceDiameter = new Xml.V2p1.ReferenceDiameterType();
                if (row[i] < 1) row[i] = 1;
                felStem.ReferenceDiameter.referenceDiameterHeight = row[i].ToString();
                break;
              // Column 730 becomes a single over-bark stem volume taken as the raw integer with no
              // scaling, so 3 stays 3.
              case 730:
                felStem.StemVolume = new Xml.V2p1.StemVolumeType[1];
                felStem.StemVolume[0] = new Xml.V2p1.StemVolumeType();
                felStem.StemVolume[0].stemVolumeCategory = Xml.V2p1.StemVolumeCategoryType.m3sob;
                felStem.StemVolume[0].Value = row[i];
                break;
              case 750: // Times if exist then set operatorkey to it.
                stem.OperatorKey = row[i].ToString();
                break;
              // Coordinates follow the same rules as the processed stems: -1 skips a value, values
              // are in hundred-thousandths, and category 1 means North or East.
              case 760: // Latitud stem.
                if (row[i] != -1)
                {
                  if (stem.StemCoordinates == null)
                  {
                    stem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                    stem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                  }

                  if (stem.StemCoordinates[0].Latitude == null)
                    stem.StemCoordinates[0].Latitude = new Xml.V2p1.LatitudeType();

                  stem.StemCoordinates[0].Latitude.Value = ((decimal)row[i]) / 100000;
                }
                break;
              case 761: // Latitud stem.
                if (stem.StemCoordinates == null)
                {
                  stem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                  stem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                }

                if (stem.StemCoordinates[0].Latitude == null)
                  stem.StemCoordinates[0].Latitude = new Xml.V2p1.LatitudeType();

                stem.StemCoordinates[0].Latitude.latitudeCategory = row[i] == 1 ? Xml.V2p1.LatitudeCategoryType.North : Xml.V2p1.LatitudeCategoryType.South;
                break;
              case 762: // Longitud stem.
                if (row[i] != -1)
                {
                  if (stem.StemCoordinates == null)
                  {
                    stem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                    stem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                  }

                  if (stem.StemCoordinates[0].Longitude == null)
                    stem.StemCoordinates[0].Longitude = new Xml.V2p1.LongitudeType();

                  stem.StemCoordinates[0].Longitude.Value = ((decimal)row[i]) / 100000;
                }
                break;
              case 763: // Longitud stem.
                if (stem.StemCoordinates == null)
                {
                  stem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                  stem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                }

                if (stem.StemCoordinates[0].Longitude == null)
                  stem.StemCoordinates[0].Longitude = new Xml.V2p1.LongitudeType();

                stem.StemCoordinates[0].Longitude.longitudeCategory = row[i] == 1 ? Xml.V2p1.LongitudeCategoryType.East : Xml.V2p1.LongitudeCategoryType.West;
                break;
              case 764: // Aktobekt Höjd över havet
                if (row[i] != -1)
                {
                  if (stem.StemCoordinates == null)
                  {
                    stem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                    stem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                  }

                  stem.StemCoordinates[0].Altitude = row[i];
                }
                break;
              default:
                break;
            }
          }

          #region log
          // Expands the template into one felled stem per counted tree. A row with no column 512,
          // or a count of 0, yields none.
          for (int i2 = 0; i2 < featureValueForStemNr; i2++)  
          {
            Xml.V2p1.StemHarvestedProductionType stemFelSkadat = new Xml.V2p1.StemHarvestedProductionType();
            Xml.V2p1.MultiTreeFelledStemType felStemFelSkadat = new Xml.V2p1.MultiTreeFelledStemType();
            stemFelSkadat.Item = felStemFelSkadat;
            // The processing category and object key are taken from the template, which set them
            // before the column loop.
            stemFelSkadat.ProcessingCategory = stem.ProcessingCategory;
            stemFelSkadat.SpeciesGroupKey = stem.SpeciesGroupKey;
            stemFelSkadat.BioEnergyAdaptionSpecified = stem.BioEnergyAdaptionSpecified;
            stemFelSkadat.BioEnergyAdaption = stem.BioEnergyAdaption;
            stemFelSkadat.ObjectKey = stem.ObjectKey;
            felStemFelSkadat.StemBunchKey = felStem.StemBunchKey;
            stemFelSkadat.StemKey = stem.StemKey;
            stemFelSkadat.StemNumber = stem.StemNumber;
            felStemFelSkadat.DBH = felStem.DBH;
            felStemFelSkadat.ReferenceDiameter = new Xml.V2p1.ReferenceDiameterType();

            // The template's reference diameter is always set here, so the copy takes its height
            // and value.
            if (felStem.ReferenceDiameter != null)
            {
              felStemFelSkadat.ReferenceDiameter.referenceDiameterHeight = felStem.ReferenceDiameter.referenceDiameterHeight;
              felStemFelSkadat.ReferenceDiameter.Value = felStem.ReferenceDiameter.Value;
            }
            else
            {
              felStemFelSkadat.ReferenceDiameter = new Xml.V2p1.ReferenceDiameterType { referenceDiameterHeight = "70", Value = "120" };
            }

            // An empty operator key falls back to "1".
            if (!string.IsNullOrEmpty(stem.OperatorKey))
            {
              stemFelSkadat.OperatorKey = stem.OperatorKey;
            }
            else
            {
              stemFelSkadat.OperatorKey = "1";
            }

            // Latitude and Longitude are copied only when they were set for the stem.
            if (stem.StemCoordinates != null)
            {
              stemFelSkadat.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
              stemFelSkadat.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
              if (stem.StemCoordinates[0].Latitude != null)
                stemFelSkadat.StemCoordinates[0].Latitude = new Xml.V2p1.LatitudeType { Value = stem.StemCoordinates[0].Latitude.Value, latitudeCategory = stem.StemCoordinates[0].Latitude.latitudeCategory };
              if (stem.StemCoordinates[0].Longitude != null)
                stemFelSkadat.StemCoordinates[0].Longitude = new Xml.V2p1.LongitudeType { Value = stem.StemCoordinates[0].Longitude.Value, longitudeCategory = stem.StemCoordinates[0].Longitude.longitudeCategory };
              stemFelSkadat.StemCoordinates[0].Altitude = stem.StemCoordinates[0].Altitude;
            }

            // The stem volume is copied into a new one-element array only when column 730 was
            // present.
            if (felStem.StemVolume != null)
            {
              felStemFelSkadat.StemVolume = new Xml.V2p1.StemVolumeType[1];
              felStemFelSkadat.StemVolume[0] = new Xml.V2p1.StemVolumeType();
              felStemFelSkadat.StemVolume[0].stemVolumeCategory = felStem.StemVolume[0].stemVolumeCategory;
              felStemFelSkadat.StemVolume[0].Value = felStem.StemVolume[0].Value;
            }

            // Felled copies are held aside for the merge, just like the processed ones.
            TrailerNexStemsFelSkadat.Add(stemFelSkadat);
          }
          #endregion
        }
      }
      #endregion

      #region single & multi prepare
      // The main list starts as a copy of the first machine's current stems, or as an empty list
      // when the machine has none. All later inserts and the final renumbering work on this list
      // before it replaces the array.
      List<Xml.V2p1.StemHarvestedProductionType> stems = hpr.HarvestedProduction.Machine[0].Stem != null ? new List<Xml.V2p1.StemHarvestedProductionType>(hpr.HarvestedProduction.Machine[0].Stem) : new List<Xml.V2p1.StemHarvestedProductionType>();

      //trailer NexStem
      StanfordVariabel processorSpecificationVars = priFil.SokStanfordVariabel(265, 1);

      // Single-tree processed stems come from the table read with a second argument of 1. This
      // section requires variables 266 and 267 whenever 265 exists.
      if (processorSpecificationVars != null)
      {
        StanfordVariabel columnNames = priFil.SokStanfordVariabel(266, 1);
        StanfordVariabel columnValues = priFil.SokStanfordVariabel(267, 1);
        int IndexForDbhForFellingTrailerNextStem = -1;
        // Only the first value of 265 gives the column count.
        int antKolumner = processorSpecificationVars.NumeriskVardeLista[0];
        List<int> varColNames = new List<int>();

        for (int i = 0; i < antKolumner; i++)  
        {
          if (i < columnNames.NumeriskVardeLista.Count)
          {
            varColNames.Add(columnNames.NumeriskVardeLista[i]);

            // Column 500 is both the stem number and the key that ties log rows to this stem.
            if (columnNames.NumeriskVardeLista[i] == 500)
            {
              IndexForDbhForFellingTrailerNextStem = i;
            }
          }
        }

        List<List<int>> rowsNextStem = new List<List<int>>();

        // Values are cut into full rows of antKolumner cells, and any remainder is dropped.
        for (int i = 0; antKolumner > 0 && i < columnValues.NumeriskVardeLista.Count / antKolumner; i++)  
        {
          rowsNextStem.Add(new List<int>());

          for (int i2 = 0; i2 < antKolumner; i2++)  
          {
            rowsNextStem[i].Add(columnValues.NumeriskVardeLista[antKolumner * i + i2]);
          }
        }


        //log
        int IndexForDbhForFellingTrailerNextStemLog = -1;
        // Codes of the single-tree log table. Its count, codes and values come from 255, 256 and
        // 257, all with a second argument of 1.
        List<int> varColNamesForMattningTrailerNextStemLog = new List<int>();
        List<List<int>> rowsForFellingTrailerNextStemLog = new List<List<int>>();

        StanfordVariabel VardAntKolumnerLog = priFil.SokStanfordVariabel(255, 1);

        if (VardAntKolumnerLog != null)
        {
          // This section also requires 256 and 257 whenever 255 exists.
          int antKolumnerForMattningTrailerNextStemLog = VardAntKolumnerLog.NumeriskVardeLista[0];
          StanfordVariabel VardColNames2 = priFil.SokStanfordVariabel(256, 1);
          StanfordVariabel VardColValues2 = priFil.SokStanfordVariabel(257, 1);

          for (int i = 0; i < antKolumnerForMattningTrailerNextStemLog; i++)  
          {
            if (i < VardColNames2.NumeriskVardeLista.Count)
            {
              varColNamesForMattningTrailerNextStemLog.Add(VardColNames2.NumeriskVardeLista[i]);

              // The log table's column 500 is matched against the stem row's column 500.
              if (VardColNames2.NumeriskVardeLista[i] == 500)
              {
                IndexForDbhForFellingTrailerNextStemLog = i;
              }
            }
          }

          // Log values are cut into rows the same way as the stem values.
          for (int i = 0; antKolumnerForMattningTrailerNextStemLog > 0 && i < VardColValues2.NumeriskVardeLista.Count / antKolumnerForMattningTrailerNextStemLog; i++)  
          {
            rowsForFellingTrailerNextStemLog.Add(new List<int>());

            for (int i2 = 0; i2 < antKolumnerForMattningTrailerNextStemLog; i2++)  
            {
              rowsForFellingTrailerNextStemLog[i].Add(VardColValues2.NumeriskVardeLista[antKolumnerForMattningTrailerNextStemLog * i + i2]);
            }
          }
        }

        #region foreach trrec
        // Each row is one stem, added to the main list directly with no copies.
        foreach (List<int> rowNextStem in rowsNextStem)
        {
          Xml.V2p1.StemHarvestedProductionType nextStem = new Xml.V2p1.StemHarvestedProductionType();
          Xml.V2p1.SingleTreeProcessedStemType felNextStem = new Xml.V2p1.SingleTreeProcessedStemType();
          // These stems are single-tree processed and carry a single-tree Item.
          nextStem.ProcessingCategory = Xml.V2p1.ProcessingCategoryType.SingleTreeProcessing;
          nextStem.Item = felNextStem;

          nextStem.ObjectKey = "1";
          nextStem.OperatorKey = "1";

          // The reference diameter defaults to height "70" and value "120", which columns 724 and
          // 723 replace. There is no DBH fallback here.
          felNextStem.ReferenceDiameter = new Xml.V2p1.ReferenceDiameterType { referenceDiameterHeight = "70", Value = "120" };
          Xml.V2p1.GradeValueType gvt = new Xml.V2p1.GradeValueType { gradeStartPosition = "0", Value = "1" };
          Xml.V2p1.StemGradeType stemGrade = new Xml.V2p1.StemGradeType { GradeValue = gvt };
          felNextStem.StemGrade = new Xml.V2p1.StemGradeType[] { stemGrade };

          for (int i = 0; i < varColNames.Count; i++)  
          {
            switch (varColNames[i])
            {
              // Only code 2 sets the species group in this table.
              case 2: // Artgrupp
                nextStem.SpeciesGroupKey = rowNextStem[i].ToString();
                break;
              // The stem number comes from column 500, the same column used to find the stem's
              // logs.
              case 500:
                nextStem.StemKey = rowNextStem[i].ToString();
                nextStem.StemNumber = rowNextStem[i].ToString();
                break;
              // The raw value is cast straight to BioEnergyAdaptionType, so it maps through the
              // enum's underlying number. The field is marked as specified whenever the column
              // exists.
              case 505:
                nextStem.BioEnergyAdaptionSpecified = true;
                nextStem.BioEnergyAdaption = (Xml.V2p1.BioEnergyAdaptionType)rowNextStem[i];
                break;
              case 723:
                if (felNextStem.ReferenceDiameter == null) felNextStem.ReferenceDiameter = new Xml.V2p1.ReferenceDiameterType();
                // Values below 1 are raised to 1 and written back into the row.
                if (rowNextStem[i] < 1) rowNextStem[i] = 1;
                felNextStem.ReferenceDiameter.Value = rowNextStem[i].ToString();
                break;
              case 724:
                if (felNextStem.ReferenceDiameter == null) felNextStem.ReferenceDiameter = new Xml.V2p1.ReferenceDiameterType();
                if (rowNextStem[i] < 1) rowNextStem[i] = 1;
                felNextStem.ReferenceDiameter.referenceDiameterHeight = rowNextStem[i].ToString();
                break;
              // DBH comes from column 740 in this table.
              case 740:
                felNextStem.DBH = rowNextStem[i].ToString();
                break;
              case 750: // Times if exist then set operatorkey to it.
                nextStem.OperatorKey = rowNextStem[i].ToString();
                break;
              case 760: // Latitud stem.
                if (rowNextStem[i] != -1)
                {
                  if (nextStem.StemCoordinates == null)
                  {
                    nextStem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                    nextStem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                  }

                  if (nextStem.StemCoordinates[0].Latitude == null)
                    nextStem.StemCoordinates[0].Latitude = new Xml.V2p1.LatitudeType();

                  nextStem.StemCoordinates[0].Latitude.Value = ((decimal)rowNextStem[i]) / 100000;
                }
                break;
              case 761: // Latitud stem.
                if (nextStem.StemCoordinates == null)
                {
                  nextStem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                  nextStem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                }

                if (nextStem.StemCoordinates[0].Latitude == null)
                  nextStem.StemCoordinates[0].Latitude = new Xml.V2p1.LatitudeType();

                nextStem.StemCoordinates[0].Latitude.latitudeCategory = rowNextStem[i] == 1 ? Xml.V2p1.LatitudeCategoryType.North : Xml.V2p1.LatitudeCategoryType.South;
                break;
              case 762: // Longitud stem.
                if (rowNextStem[i] != -1)
                {
                  if (nextStem.StemCoordinates == null)
                  {
                    nextStem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                    nextStem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                  }

                  if (nextStem.StemCoordinates[0].Longitude == null)
                    nextStem.StemCoordinates[0].Longitude = new Xml.V2p1.LongitudeType();

                  nextStem.StemCoordinates[0].Longitude.Value = ((decimal)rowNextStem[i]) / 100000;
                }
                break;
              case 763: // Longitud stem.
                if (nextStem.StemCoordinates == null)
                {
                  nextStem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                  nextStem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                }

                if (nextStem.StemCoordinates[0].Longitude == null)
                  nextStem.StemCoordinates[0].Longitude = new Xml.V2p1.LongitudeType();

                nextStem.StemCoordinates[0].Longitude.longitudeCategory = rowNextStem[i] == 1 ? Xml.V2p1.LongitudeCategoryType.East : Xml.V2p1.LongitudeCategoryType.West;
                break;
              case 764: // Aktobekt Höjd över havet
                if (rowNextStem[i] != -1)
                {
                  if (nextStem.StemCoordinates == null)
                  {
                    nextStem.StemCoordinates = new Xml.V2p1.CoordinatesType[1];
                    nextStem.StemCoordinates[0] = new Xml.V2p1.CoordinatesType();
                  }

                  nextStem.StemCoordinates[0].Altitude = rowNextStem[i];
                }
                break;
              default:
                break;
            }
          }


          #region prepare logs
          // Log keys count from 1 per stem, and the counter is stepped back for dropped logs so
          // the kept keys stay consecutive.
          List<Xml.V2p1.LogHarvestedProductionType> logTrailerNextStemList = new List<Xml.V2p1.LogHarvestedProductionType>();
          int logNextStemIterator = 1;

          foreach (List<int> rowNextStemLog in rowsForFellingTrailerNextStemLog)
          {
            // Log rows whose column 500 equals this stem's column 500 are attached in table order.
            if (rowNextStemLog[IndexForDbhForFellingTrailerNextStemLog] == rowNextStem[IndexForDbhForFellingTrailerNextStem])
            {
              bool addLogNexStem = true;

              Xml.V2p1.LogHarvestedProductionType logNextStem = new Xml.V2p1.LogHarvestedProductionType();
              logNextStem.LogKey = logNextStemIterator.ToString();
              logNextStemIterator++;

              for (int i = 0; i < varColNamesForMattningTrailerNextStemLog.Count; i++)  
              {
                switch (varColNamesForMattningTrailerNextStemLog[i])
                {
                  // Unlike the multi-tree table, a non-positive or out-of-range position sets "0"
                  // at once. With codes 110, 220 and 330, a value of 3 gives "330" and 4 gives
                  // "0".
                  case 1: // Assortment Key?
                    if (rowNextStemLog[i] > 0 && (assortmentUniqueCode == null || rowNextStemLog[i] <= assortmentUniqueCode.Count))
                    {
                      logNextStem.ProductKey = assortmentUniqueCode == null ? rowNextStemLog[i].ToString() : assortmentUniqueCode[rowNextStemLog[i] - 1].ToString();
                    }
                    else
                    {
                      logNextStem.ProductKey = "0";
                    }

                    break;
                  // The code must appear in assortmentUniqueCode, or the key becomes "0". If
                  // columns 1 and 20 are both present, the later one in the table decides.
                  case 20: // Configuration updates to work with multiple stands
                    if (assortmentUniqueCode.Any(x => x == rowNextStemLog[i]))
                    {
                      logNextStem.ProductKey = rowNextStemLog[i].ToString();
                    }
                    else
                    {
                      logNextStem.ProductKey = "0";
                    }

                    break;
                  // Columns 201 and 202 both add an over-bark butt diameter, 203 and 204 an
                  // over-bark top diameter, and 205 and 206 an under-bark butt diameter. A log can
                  // therefore carry two entries of one category, in column order, and values of 0
                  // or less become "1".
                  case 201: // Cm, Min diam stubbändan
                    if (logNextStem.LogMeasurement == null)
                      logNextStem.LogMeasurement = new Xml.V2p1.LogMeasurementType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine };

                    List<Xml.V2p1.LogDiameterType> logDiametersStubband1 = logNextStem.LogMeasurement.LogDiameter != null ? logNextStem.LogMeasurement.LogDiameter.ToList() : new List<Xml.V2p1.LogDiameterType>();
                    logDiametersStubband1.Add(new Xml.V2p1.LogDiameterType() { logDiameterCategory = Xml.V2p1.LogDiameterCategoryType.Buttob, Value = (rowNextStemLog[i] > 0 ? rowNextStemLog[i].ToString() : "1") });
                    logNextStem.LogMeasurement.LogDiameter = logDiametersStubband1.ToArray();
                    break;
                  case 202: // Cm, Max diam stubbändan
                    if (logNextStem.LogMeasurement == null)
                      logNextStem.LogMeasurement = new Xml.V2p1.LogMeasurementType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine };

                    List<Xml.V2p1.LogDiameterType> logDiametersStubband2 = logNextStem.LogMeasurement.LogDiameter != null ? logNextStem.LogMeasurement.LogDiameter.ToList() : new List<Xml.V2p1.LogDiameterType>();
                    logDiametersStubband2.Add(new Xml.V2p1.LogDiameterType() { logDiameterCategory = Xml.V2p1.LogDiameterCategoryType.Buttob, Value = (rowNextStemLog[i] > 0 ? rowNextStemLog[i].ToString() : "1") });
                    logNextStem.LogMeasurement.LogDiameter = logDiametersStubband2.ToArray();
                    break;
                  case 203: // Cm, Min diam toppändan
                    if (logNextStem.LogMeasurement == null)
                      logNextStem.LogMeasurement = new Xml.V2p1.LogMeasurementType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine };

                    List<Xml.V2p1.LogDiameterType> logDiametersToppand1 = logNextStem.LogMeasurement.LogDiameter != null ? logNextStem.LogMeasurement.LogDiameter.ToList() : new List<Xml.V2p1.LogDiameterType>();
                    logDiametersToppand1.Add(new Xml.V2p1.LogDiameterType() { logDiameterCategory = Xml.V2p1.LogDiameterCategoryType.Topob, Value = (rowNextStemLog[i] > 0 ? rowNextStemLog[i].ToString() : "1") });
                    logNextStem.LogMeasurement.LogDiameter = logDiametersToppand1.ToArray();
                    break;
                  case 204: // Cm, Max diam toppändan
                    if (logNextStem.LogMeasurement == null)
                      logNextStem.LogMeasurement = new Xml.V2p1.LogMeasurementType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine };

                    List<Xml.V2p1.LogDiameterType> logDiametersToppand2 = logNextStem.LogMeasurement.LogDiameter != null ? logNextStem.LogMeasurement.LogDiameter.ToList() : new List<Xml.V2p1.LogDiameterType>();
                    logDiametersToppand2.Add(new Xml.V2p1.LogDiameterType() { logDiameterCategory = Xml.V2p1.LogDiameterCategoryType.Topob, Value = (rowNextStemLog[i] > 0 ? rowNextStemLog[i].ToString() : "1") });
                    logNextStem.LogMeasurement.LogDiameter = logDiametersToppand2.ToArray();
                    break;
                  case 205: // Cm, Min barkad diam stubbändan
                    if (logNextStem.LogMeasurement == null)
                      logNextStem.LogMeasurement = new Xml.V2p1.LogMeasurementType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine };

                    List<Xml.V2p1.LogDiameterType> logDiametersBarkStubband1 = logNextStem.LogMeasurement.LogDiameter != null ? logNextStem.LogMeasurement.LogDiameter.ToList() : new List<Xml.V2p1.LogDiameterType>();
                    logDiametersBarkStubband1.Add(new Xml.V2p1.LogDiameterType() { logDiameterCategory = Xml.V2p1.LogDiameterCategoryType.Buttub, Value = (rowNextStemLog[i] > 0 ? rowNextStemLog[i].ToString() : "1") });
                    logNextStem.LogMeasurement.LogDiameter = logDiametersBarkStubband1.ToArray();
                    break;
                  case 206: // Cm, Max barkad diam stubbändan
                    if (logNextStem.LogMeasurement == null)
                      logNextStem.LogMeasurement = new Xml.V2p1.LogMeasurementType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine };

                    List<Xml.V2p1.LogDiameterType> logDiametersBarkStubband2 = logNextStem.LogMeasurement.LogDiameter != null ? logNextStem.LogMeasurement.LogDiameter.ToList() : new List<Xml.V2p1.LogDiameterType>();
                    logDiametersBarkStubband2.Add(new Xml.V2p1.LogDiameterType() { logDiameterCategory = Xml.V2p1.LogDiameterCategoryType.Buttub, Value = (rowNextStemLog[i] > 0 ? rowNextStemLog[i].ToString() : "1") });
                    logNextStem.LogMeasurement.LogDiameter = logDiametersBarkStubband2.ToArray();
                    break;
                  // Column 300 sets the log's cutting category, so the Automatic default after the
                  // loop is not applied to this log.
                  case 300:
                    int cuttingReason10 = rowNextStemLog[i];

                    // Both 250 and 200 are shifted to 259 and 209 before the modulo, so they
                    // reduce to 9 and fall to Othermanual rather than to 0, which would mean
                    // Automatic.
                    if (cuttingReason10 == 250) // Special case when KvistaEllerton (quality)
                      cuttingReason10 = 259;

                    if (cuttingReason10 == 200) // Special case Spetsfel
                      cuttingReason10 = 209;

                    // Cutting reasons are reduced modulo 50, so every block of 50 maps onto the
                    // same reason. For example, 53, 103 and 153 all become 3, which is
                    // Crook. The unreduced value still decides the specification below.
                    cuttingReason10 = cuttingReason10 % 50;

                    // This default holds for any remainder without a case below. Every remainder
                    // from 8 to 49 ends as Othermanual.
                    logNextStem.CuttingCategory = new Xml.V2p1.CuttingCategoryType() { CuttingReason = cuttingReason10 > 0 ? Xml.V2p1.CuttingReasonType.Othermanual : Xml.V2p1.CuttingReasonType.Automatic };

                    // For remainders 1 to 7 the switch picks a named reason, from Decay through
                    // Topbreak. For 0 it sets Automatic again.
                    switch (cuttingReason10)
                    {
                      case 0: // No fault (virtual cut)
                        logNextStem.CuttingCategory.CuttingReason = Xml.V2p1.CuttingReasonType.Automatic;
                        break;
                      case 1: // Bucked by quality
                        logNextStem.CuttingCategory.CuttingReason = Xml.V2p1.CuttingReasonType.Decay;
                        break;
                      case 2: // Assortment optimisation
                        logNextStem.CuttingCategory.CuttingReason = Xml.V2p1.CuttingReasonType.Damage;
                        break;
                      case 3: // Bucked by volume
                        logNextStem.CuttingCategory.CuttingReason = Xml.V2p1.CuttingReasonType.Crook;
                        break;
                      case 4: // Arbitrarily
                        logNextStem.CuttingCategory.CuttingReason = Xml.V2p1.CuttingReasonType.Sweep;
                        break;
                      case 5: // Bottomfailure
                        logNextStem.CuttingCategory.CuttingReason = Xml.V2p1.CuttingReasonType.Gradebreak;
                        break;
                      case 6: // Rejcted log
                        logNextStem.CuttingCategory.CuttingReason = Xml.V2p1.CuttingReasonType.Pulpwoodgrade;
                        break;
                      case 7:
                        logNextStem.CuttingCategory.CuttingReason = Xml.V2p1.CuttingReasonType.Topbreak;
                        break;
                      default:
                        logNextStem.CuttingCategory.CuttingReason = Xml.V2p1.CuttingReasonType.Othermanual;
                        break;
                    }

                    // The specification uses the raw column value, not the reduced one. For
                    // example, 57 gives Topbreak with BucksPremature, 107 gives the same
                    // reason with BucksForward, and 7 or 157 get no specification.
                    if (rowNextStemLog[i] >= 50 && rowNextStemLog[i] < 100)
                    {
                      logNextStem.CuttingCategory.CuttingReasonSpecification = new Xml.V2p1.CuttingReasonSpecificationType[1];
                      logNextStem.CuttingCategory.CuttingReasonSpecification[0] = Xml.V2p1.CuttingReasonSpecificationType.BucksPremature;
                    }
                    else if (rowNextStemLog[i] >= 100 && rowNextStemLog[i] < 150)
                    {
                      logNextStem.CuttingCategory.CuttingReasonSpecification = new Xml.V2p1.CuttingReasonSpecificationType[1];
                      logNextStem.CuttingCategory.CuttingReasonSpecification[0] = Xml.V2p1.CuttingReasonSpecificationType.BucksForward;
                    }

                    break;
                  // A zero length marks the log to be dropped after all columns are read, and its
                  // key is then reused by the next matching log.
                  case 301: // Cm, Längd
                    if (logNextStem.LogMeasurement == null)
                      logNextStem.LogMeasurement = new Xml.V2p1.LogMeasurementType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine };

                    if (rowNextStemLog[i] == 0)
                    {
                      addLogNexStem = false;
                    }

                    logNextStem.LogMeasurement.LogLength = rowNextStemLog[i].ToString();
                    break;
                  // Column 400 gives an over-bark volume whose whole part is the column value.
                  // When the very next column is 1400, its value is added in thousandths, so 1 and
                  // 234 give 1.234. A 1400 column elsewhere in the row is not used. Unlike the
                  // multi-tree volumes, nothing is divided by a tree count.
                  case 400:
                    List<Xml.V2p1.LogVolumeType> logVolume400 = logNextStem.LogVolume != null ? logNextStem.LogVolume.ToList() : new List<Xml.V2p1.LogVolumeType>();

                    // Once a log has an m3sob volume, any later column of that category is
                    // skipped. Columns 400 and 420 both map to m3sob, so whichever comes first
                    // in the column order wins.
                    if (!logVolume400.Any(x => x.logVolumeCategory == Xml.V2p1.LogVolumeCategoryType.m3sob))
                    {
                      logVolume400.Add(new Xml.V2p1.LogVolumeType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine });
                      logVolume400.Last().Value = rowNextStemLog[i];
                      logVolume400.Last().Value += i + 1 < varColNamesForMattningTrailerNextStemLog.Count && varColNamesForMattningTrailerNextStemLog[i + 1] == 1400 ? rowNextStemLog[i + 1] / 1000m/* exklusive bark*/ : 0;
                      logVolume400.Last().logVolumeCategory = Xml.V2p1.LogVolumeCategoryType.m3sob;
                      logNextStem.LogVolume = logVolume400.ToArray();
                    }

                    break;
                  // Column 401 is the under-bark counterpart. It pairs with an immediately
                  // following 1401, and only the first m3sub volume of the log is kept.
                  case 401:
                    List<Xml.V2p1.LogVolumeType> logVolume401 = logNextStem.LogVolume != null ? logNextStem.LogVolume.ToList() : new List<Xml.V2p1.LogVolumeType>();

                    if (!logVolume401.Any(x => x.logVolumeCategory == Xml.V2p1.LogVolumeCategoryType.m3sub))
                    {
                      logVolume401.Add(new Xml.V2p1.LogVolumeType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine });
                      logVolume401.Last().Value = rowNextStemLog[i];
                      logVolume401.Last().Value += i + 1 < varColNamesForMattningTrailerNextStemLog.Count && varColNamesForMattningTrailerNextStemLog[i + 1] == 1401 ? rowNextStemLog[i + 1] / 1000m/* exklusive bark*/ : 0;
                      logVolume401.Last().logVolumeCategory = Xml.V2p1.LogVolumeCategoryType.m3sub;
                      logNextStem.LogVolume = logVolume401.ToArray();
                    }

                    break;
                  // Column 402 records a price volume. It pairs with an immediately following
                  // 1402, and only the first m3price volume is kept.
                  case 402:
                    List<Xml.V2p1.LogVolumeType> logVolume402 = logNextStem.LogVolume != null ? logNextStem.LogVolume.ToList() : new List<Xml.V2p1.LogVolumeType>();

                    if (!logVolume402.Any(x => x.logVolumeCategory == Xml.V2p1.LogVolumeCategoryType.m3price))
                    {
                      logVolume402.Add(new Xml.V2p1.LogVolumeType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine });
                      logVolume402.Last().Value = rowNextStemLog[i];
                      logVolume402.Last().Value += i + 1 < varColNamesForMattningTrailerNextStemLog.Count && varColNamesForMattningTrailerNextStemLog[i + 1] == 1402 ? rowNextStemLog[i + 1] / 1000m/* exklusive bark*/ : 0;
                      logVolume402.Last().logVolumeCategory = Xml.V2p1.LogVolumeCategoryType.m3price;
                      logNextStem.LogVolume = logVolume402.ToArray();
                    }
                    break;
                  // Column 420 is in ten-thousandths, so 2345 becomes 0.2345. It is skipped when
                  // column 400 already set an m3sob volume.
                  case 420:
                    List<Xml.V2p1.LogVolumeType> logVolume420 = logNextStem.LogVolume != null ? logNextStem.LogVolume.ToList() : new List<Xml.V2p1.LogVolumeType>();

                    if (!logVolume420.Any(x => x.logVolumeCategory == Xml.V2p1.LogVolumeCategoryType.m3sob))
                    {
                      logVolume420.Add(new Xml.V2p1.LogVolumeType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine });
                      logVolume420.Last().Value = Convert.ToDecimal((double)rowNextStemLog[i] * 1 / 10000);
                      logVolume420.Last().logVolumeCategory = Xml.V2p1.LogVolumeCategoryType.m3sob;
                      logNextStem.LogVolume = logVolume420.ToArray();
                    }

                    break;
                  // Column 421 uses the same scale for under-bark volume and yields to an earlier
                  // 401.
                  case 421:
                    List<Xml.V2p1.LogVolumeType> logVolume421 = logNextStem.LogVolume != null ? logNextStem.LogVolume.ToList() : new List<Xml.V2p1.LogVolumeType>();

                    if (!logVolume421.Any(x => x.logVolumeCategory == Xml.V2p1.LogVolumeCategoryType.m3sub))
                    {
                      logVolume421.Add(new Xml.V2p1.LogVolumeType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine });
                      logVolume421.Last().Value = Convert.ToDecimal((double)rowNextStemLog[i] * 1 / 10000);
                      logVolume421.Last().logVolumeCategory = Xml.V2p1.LogVolumeCategoryType.m3sub;
                      logNextStem.LogVolume = logVolume421.ToArray();
                    }

                    break;
                  // Column 422 uses the same scale for price volume and yields to an earlier 402.
                  case 422:
                    List<Xml.V2p1.LogVolumeType> logVolume422 = logNextStem.LogVolume != null ? logNextStem.LogVolume.ToList() : new List<Xml.V2p1.LogVolumeType>();

                    if (!logVolume422.Any(x => x.logVolumeCategory == Xml.V2p1.LogVolumeCategoryType.m3price))
                    {
                      logVolume422.Add(new Xml.V2p1.LogVolumeType() { logMeasurementCategory = Xml.V2p1.LogMeasurementCategoryType.Machine });
                      logVolume422.Last().Value = Convert.ToDecimal((double)rowNextStemLog[i] * 1 / 10000);
                      logVolume422.Last().logVolumeCategory = Xml.V2p1.LogVolumeCategoryType.m3price;
                      logNextStem.LogVolume = logVolume422.ToArray();
                    }

                    break;
                  default:
                    break;
                }
              }

              // The dropped log is not added, and stepping the counter back lets the next matching
              // log take its key.
              if (addLogNexStem == false)
              {
                logNextStemIterator--;
              }
              else
              {
                // Logs without column 300 get Automatic as their cutting reason.
                if (logNextStem.CuttingCategory == null)
                  logNextStem.CuttingCategory = new Xml.V2p1.CuttingCategoryType { CuttingReason = Xml.V2p1.CuttingReasonType.Automatic };

                logTrailerNextStemList.Add(logNextStem);
              }
            }
          }

          // A stem with no kept logs keeps a null Log array.
          if (logTrailerNextStemList.Any())
          {
            felNextStem.Log = logTrailerNextStemList.ToArray();
          }
          #endregion

          // Single-tree stems go straight to the end of the main list, after the stems the machine
          // already held.
          stems.Add(nextStem);
        }
        #endregion
      }
      #endregion

      #region fit in order
      // Places the multi-tree processed stems by stem number. Stems numbered below the first main
      // stem go to the front. The rest are inserted right after the first main stem with an equal
      // number, and whatever is still pending is appended at the end.
      if (TrailerNexStem && TrailerNexStems.Any())
      {
        // TrailerNexStem is set as soon as a row has column 513. That can happen even when every
        // row had a stem count of zero, which leaves this list empty, and the merge is then skipped.
        int endStemNo = int.Parse(TrailerNexStems.First().StemNumber);
        // This requires the main list to hold at least one stem, and its first stem number must
        // parse as an integer.
        int startStemNo = int.Parse(stems.First().StemNumber);

        // Each pending stem numbered below the first main stem is inserted at position 0, one at a
        // time, until a pending number reaches the first main number or the pending list runs out.
        if (startStemNo > endStemNo)
        {
          while (endStemNo < startStemNo)
          {
            stems.Insert(0, TrailerNexStems.First());
            TrailerNexStems.RemoveAt(0);
            // After the last pending stem is moved, the loop stops, as in the felled-stem loop
            // below.
            if (!TrailerNexStems.Any())
            {
              break;
            }

            endStemNo = int.Parse(TrailerNexStems.First().StemNumber);
          }
        }

        // The scan walks the list while it grows. An inserted stem sits at i + 1 and is visited
        // next, so copies with the same number chain behind each other. For example, main numbers
        // 1, 2, 3 with pending 2, 2 give 1, 2, 2, 2, 3.
        for (int i = 0; i < stems.Count; i++)
        {
          if (!TrailerNexStems.Any())
          {
            break;
          }

          // Pending stems are taken strictly in list order. If no main stem has the first pending
          // number, no later pending stem is placed by the scan either, and all of them are
          // appended at the end.
          if (endStemNo == int.Parse(stems[i].StemNumber))
          {
            stems.Insert(i + 1, TrailerNexStems.First());
            TrailerNexStems.RemoveAt(0);

            if (!TrailerNexStems.Any())
            {
              break;
            }

            endStemNo = int.Parse(TrailerNexStems.First().StemNumber);
          }
        }

        // Leftover stems are appended in their pending order.
        if (TrailerNexStems.Any())
        {
          TrailerNexStems.ForEach(x => stems.Add(x));
          TrailerNexStems.Clear();
        }
      }

      // The felled stems are merged the same way, into a list that may already hold the processed
      // multi-tree stems, so they can match on those stems too.
      if (ProcessorTrailerNexStem && TrailerNexStemsFelSkadat.Any())
      {
        int endStemNo = int.Parse(TrailerNexStemsFelSkadat.First().StemNumber);
        // The first number is read again, because the previous merge may have put other stems at
        // the front.
        int startStemNo = int.Parse(stems.First().StemNumber);

        if (startStemNo > endStemNo)
        {
          while (endStemNo < startStemNo)
          {
            stems.Insert(0, TrailerNexStemsFelSkadat.First());
            TrailerNexStemsFelSkadat.RemoveAt(0);

            if (!TrailerNexStemsFelSkadat.Any())
            {
              break;
            }

            endStemNo = int.Parse(TrailerNexStemsFelSkadat.First().StemNumber);
          }
        }

        // As above, an inserted felled stem is visited next, so felled copies that share a number
        // stay together.
        for (int i = 0; i < stems.Count; i++)
        {
          if (!TrailerNexStemsFelSkadat.Any())
          {
            break;
          }

          if (endStemNo == int.Parse(stems[i].StemNumber))
          {
            stems.Insert(i + 1, TrailerNexStemsFelSkadat.First());
            TrailerNexStemsFelSkadat.RemoveAt(0);

            if (!TrailerNexStemsFelSkadat.Any())
            {
              break;
            }

            endStemNo = int.Parse(TrailerNexStemsFelSkadat.First().StemNumber);
          }
        }

        // Felled stems that found no equal number are appended at the end.
        if (TrailerNexStemsFelSkadat.Any())
        {
          TrailerNexStemsFelSkadat.ForEach(x => stems.Add(x));
          TrailerNexStemsFelSkadat.Clear();
        }
      }

      // When the processed multi-tree rows had no column 513, the pending stems carry no stem
      // numbers and cannot be ordered. Each is inserted at position 1, behind the first stem, so
      // the last one inserted ends up directly after it.
      if (!TrailerNexStem && TrailerNexStems.Any())
      {
        TrailerNexStems.ForEach(x => stems.Insert(1, x));
      }

      // Felled stems without numbers are placed the same way, after any processed ones inserted
      // just before.
      if (!ProcessorTrailerNexStem && TrailerNexStemsFelSkadat.Any())
      {
        TrailerNexStemsFelSkadat.ForEach(x => stems.Insert(1, x));
      }

      // Renumbering starts from the first stem's current number, which must parse as an integer.
      // If it is 5, the stems become 5, 6, 7 and so on. This also replaces the numbers that copies
      // shared and gives numbers to stems that had none.
      int startNo = int.Parse(stems.First().StemNumber) - 1;

      // StemKey and StemNumber receive the same string for every stem.
      stems.ForEach(x => x.StemKey = x.StemNumber = (++startNo).ToString());
      // The merged list replaces the first machine's stem array. Other machines in the document
      // are not changed.
      hpr.HarvestedProduction.Machine[0].Stem = stems.ToArray();
      #endregion
    }
  }
}
