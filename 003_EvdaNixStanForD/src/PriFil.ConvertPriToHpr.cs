/*
 * Builds a HarvestedProductionInterface_v2p1 document from a .pri file. It looks up numbered
 * variables with SokStanfordVariabel and copies a first value, or a whole value list, into header,
 * machine, operator, species, product, object and sub-object fields, using a fixed fallback string
 * wherever a variable is missing or empty. The steps run in a fixed order: species and products
 * are created first, then the diameter, length and price passes walk the first productNumberIndex
 * product entries, casting each to the classified product type. Flat value lists such as diameter
 * and length limits are consumed through running indexes, so each product's slice starts where the
 * previous one ended. The productNumbers list, possibly extended with key 0, goes to AddStemData
 * at the end, and one conversion element is attached as the extension.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.BaseTypes;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Class for .pri files 
    /// </summary>
    public partial class PriFil : StanForDFil
    {
        /// <summary>
        /// Reads the file named by priFileName and returns the filled document; nothing is written
        /// back. Each lookup takes a (variable, type) pair, and a value counts as present only when
        /// the result is non-null and AntalVarden() is above zero, which is the test placed before
        /// most reads below.
        /// </summary>
        public static HarvestedProductionInterface_v2p1 ConvertPriToHprV2(string priFileName)
        {
            // This PriFil instance is the only source of input values for the whole conversion.
            var priFile = new PriFil(priFileName);
            var hpr2 = new HarvestedProductionInterface_v2p1();
            // Runs before any header property is assigned, because all those assignments go
            // through HarvestedProductionHeader.
            hpr2.InitHarvestedProductionHeader();

            // The numeric list from 161,1 is indexed by product position and later chooses the
            // diameter class category, the under-bark flags and the volume categories; it stays
            // null when absent, and each later use checks for that.
            var vPre = priFile.SokStanfordVariabel(161, 1);
            var distinctProductNumbers = vPre != null && vPre.AntalVarden() > 0 ? vPre.NumeriskVardeLista : null;

            // Type 4 of variable 12 is tried first.
            vPre = priFile.SokStanfordVariabel(12, 4);
            // The ?? only falls back to type 3 when the type 4 lookup returns null, not when it
            // exists but holds no values.
            vPre = vPre ?? priFile.SokStanfordVariabel(12, 3);
            // Only the first value is passed through KonverteraStanfordDatum; the resulting string
            // is parsed with DateTime.Parse in several places further down.
            var creationDateS = vPre != null && vPre.AntalVarden() > 0 ? StanForDFil.KonverteraStanfordDatum(vPre.AlfaNumeriskVardeLista[0]) : null;

            vPre = priFile.SokStanfordVariabel(16, 4);
            // Unlike the creation date, an empty first value also counts as missing here, so
            // startDateS stays null and the object start date falls back to the creation date or
            // the current time.
            var startDateS = vPre != null && vPre.AntalVarden() > 0 && vPre.AlfaNumeriskVardeLista[0].Length > 0 ? StanForDFil.KonverteraStanfordDatum(vPre.AlfaNumeriskVardeLista[0]) : null;

            vPre = priFile.SokStanfordVariabel(17, 4);
            // A null endDateS leaves the object's EndDate unspecified; only a present, non-empty
            // 17,4 value sets it.
            var endDateS = vPre != null && vPre.AntalVarden() > 0 && vPre.AlfaNumeriskVardeLista[0].Length > 0 ? StanForDFil.KonverteraStanfordDatum(vPre.AlfaNumeriskVardeLista[0]) : null;

            // A null or empty creation string gives DateTime.Now; otherwise it is parsed with
            // AssumeLocal, so a value without an offset is taken as local time. The species and
            // product modification dates repeat this expression, so they match the header whenever
            // the file carries a date.
            hpr2.HarvestedProduction.HarvestedProductionHeader.CreationDate = !string.IsNullOrEmpty(creationDateS) ? DateTime.Parse(creationDateS, null, System.Globalization.DateTimeStyles.AssumeLocal) : DateTime.Now;

            // Type 2 of variable 5 is preferred, with type 1 tried only when type 2 is null.
            vPre = priFile.SokStanfordVariabel(5, 2);
            if (vPre == null)
            {
                vPre = priFile.SokStanfordVariabel(5, 1);
            }
            if (vPre != null && vPre.AntalVarden() > 0)
            {
                hpr2.HarvestedProduction.HarvestedProductionHeader.ApplicationVersionCreated = vPre.AlfaNumeriskVardeLista[0];
            }
            else
            {
                // Used when neither 5,2 nor 5,1 has values; the machine application version falls
                // back to this header value too.
                hpr2.HarvestedProduction.HarvestedProductionHeader.ApplicationVersionCreated = "Unknown";
            }

            // A fixed string, independent of the input file.
            hpr2.HarvestedProduction.HarvestedProductionHeader.ApplicationVersionModified = "StanForDNET";

            vPre = priFile.SokStanfordVariabel(6, 1);
            // A nullable int keeps a missing variable apart from a real numeric value.
            var countryCode = (vPre != null && vPre.AntalVarden() > 0) ? vPre.NumeriskVardeLista[0]: (int?)null;

            // For example a first 6,1 value of 42 becomes "42". Without 6,1 the header gets "752",
            // and the diameter passes compare CountryCode with "752" and "578", so such a file
            // gets a top position of "10".
            hpr2.HarvestedProduction.HarvestedProductionHeader.CountryCode = countryCode.HasValue ? countryCode.ToString() : "752";

            // SpeciesGroupDefinitions
            vPre = priFile.SokStanfordVariabel(120, 1);
            // Species names are indexed by species position; the species loop reads
            // speciesNames[i] with no null check, so when 111,1 gives a count, 120,1 must hold at
            // least that many names.
            var speciesNames = vPre != null && vPre.AntalVarden() > 0 ? vPre.AlfaNumeriskVardeLista : null;
            vPre = priFile.SokStanfordVariabel(120, 3);
            // May stay null; the species version lookup checks for null before indexing.
            var speciesVersionList = vPre != null && vPre.AntalVarden() > 0 ? vPre.AlfaNumeriskVardeLista : null;

            vPre = priFile.SokStanfordVariabel(121, 1);
            // Product names and infos are indexed by the flat product position and used only when
            // the list is longer than that position, otherwise "XXXX" is written.
            var productNames = vPre != null && vPre.AntalVarden() > 0 ? vPre.AlfaNumeriskVardeLista : null;
            vPre = priFile.SokStanfordVariabel(121, 2);
            var productInfo = vPre != null && vPre.AntalVarden() > 0 ? vPre.AlfaNumeriskVardeLista : null;
            vPre = priFile.SokStanfordVariabel(121, 3);
            // An empty list instead of null, so the later Count checks and the GenerateUserIdV2
            // call always receive a list.
            var productVersion = vPre != null && vPre.AntalVarden() > 0 ? vPre.AlfaNumeriskVardeLista : new List<string>();
            vPre = priFile.SokStanfordVariabel(121, 5);
            var productUserGenerators = vPre != null && vPre.AntalVarden() > 0 ? vPre.AlfaNumeriskVardeLista : new List<string>();
            vPre = priFile.SokStanfordVariabel(121, 6);
            // The 121,6 numbers become the ProductKey of each classified product, in product
            // order.
            var productNumbers = vPre != null && vPre.AntalVarden() > 0 ? vPre.NumeriskVardeLista : null;
            vPre = priFile.SokStanfordVariabel(125, 1);
            // Per-species counts from 125,1 that advance the start index into productGroupNames
            // from one species to the next.
            var dimensionNumbers = vPre != null && vPre.AntalVarden() > 0 ? vPre.NumeriskVardeLista : null;
            vPre = priFile.SokStanfordVariabel(127, 1);
            // Read as numbers and written with ToString as each product's ProductGroupName.
            var productGroupNames = vPre != null && vPre.AntalVarden() > 0 ? vPre.NumeriskVardeLista : null;

            // Only a list with duplicates enters here; a duplicate-free list from 121,6 is kept
            // exactly as read.
            if (productNumbers != null && productNumbers.Distinct().Count() != productNumbers.Count)
            {
                // Example: [1, 2, 2, 3] becomes [1, 2, 3], keeping the first occurrence order.
                productNumbers = productNumbers.Distinct().ToList();

                // If 121,1 has, say, four names but only three distinct numbers remain, the
                // numbers are replaced by 1..4 so each name gets a key; with no names the
                // de-duplicated list is kept.
                if (productNames != null && productNumbers.Count != productNames.Count)
                {
                    productNumbers.Clear();
                    for (int i = 0; i < productNames.Count; i++)
                        productNumbers.Add(i + 1);
                }
            }
            else if (productNumbers is null)
            {
                // With no 121,6 list, keys are generated as 1..N.
                productNumbers = new List<int>();
                // Without product names, the product counts of variable 116 give the number of keys.
                vPre = priFile.SokStanfordVariabel(116, 1);
                // N is the count of product names when 121,1 exists; otherwise the sum of the
                // 116,1 counts, for example [3, 2] gives keys 1 to 5; with neither, the list stays
                // empty.
                for (int i = 0; i < (productNames?.Count ?? vPre?.NumeriskVardeLista?.Sum() ?? 0); i++)
                    productNumbers.Add(i + 1);
            }

            vPre = priFile.SokStanfordVariabel(32, 2);
            // Buyer IDs from 32,2 are indexed by the flat product position.
            var buyerIds = vPre != null && vPre.AntalVarden() > 0 ? vPre.AlfaNumeriskVardeLista : null;

            // ADD Machine
            hpr2.AddMachine();
            // Machine[0] exists only after AddMachine; it is the only machine this method fills.
            vPre = priFile.SokStanfordVariabel(3, 2);
            hpr2.HarvestedProduction.Machine[0].MachineUserID = new UserIDType();
            // Null when 3,2 is missing; MachineUserID is assigned again further down with an
            // "Unknown" fallback, and that later value is the one that remains.
            hpr2.HarvestedProduction.Machine[0].MachineUserID.Value = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : null;
            vPre = priFile.SokStanfordVariabel(3, 2);
            // An empty string when 3,2 is missing, so the key below then starts with "#".
            string machineId = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "";
            vPre = priFile.SokStanfordVariabel(21, 4);
            // Example: 3,2 = "M1" and 21,4 = "7" give "M1#7". Without 21,4 the key is "Unknown
            // generated " plus a new Guid, so two conversions of the same file yield different
            // machine keys.
            hpr2.HarvestedProduction.Machine[0].MachineKey = vPre != null && vPre.AntalVarden() > 0 ? machineId + "#" + vPre.AlfaNumeriskVardeLista[0] : $"Unknown generated {Guid.NewGuid().ToString()}";
            vPre = priFile.SokStanfordVariabel(3, 3);
            // This check tests NumeriskVardeLista directly instead of AntalVarden(); a missing
            // variable or an empty list both lead to Harvester.
            if (vPre != null && vPre.NumeriskVardeLista != null && vPre.NumeriskVardeLista.Count() > 0)
            {
                // Codes 1, 2, 3, 10, 20 and 99 map to their categories; any other code, such as 5,
                // falls to Harvester like a missing value.
                switch (vPre.NumeriskVardeLista[0])
                {
                    case 1: { hpr2.HarvestedProduction.Machine[0].machineCategory = MachineCategoryType.Harvester; break; }
                    case 2: { hpr2.HarvestedProduction.Machine[0].machineCategory = MachineCategoryType.Forwarder; break; }
                    case 3: { hpr2.HarvestedProduction.Machine[0].machineCategory = MachineCategoryType.forwarder_2; break; }
                    case 10: { hpr2.HarvestedProduction.Machine[0].machineCategory = MachineCategoryType.processorfeller; break; }
                    case 20: { hpr2.HarvestedProduction.Machine[0].machineCategory = MachineCategoryType.processorfeller_2; break; }
                    case 99: { hpr2.HarvestedProduction.Machine[0].machineCategory = MachineCategoryType.Other; break; }
                    default: { hpr2.HarvestedProduction.Machine[0].machineCategory = MachineCategoryType.Harvester; break; }
                }
            }
            else
            {
                hpr2.HarvestedProduction.Machine[0].machineCategory = MachineCategoryType.Harvester;
            }

            vPre = priFile.SokStanfordVariabel(3, 2);
            // The final MachineUserID, with "Unknown" when 3,2 has no values.
            hpr2.HarvestedProduction.Machine[0].MachineUserID = new UserIDType() { Value = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown" };
            vPre = priFile.SokStanfordVariabel(3, 1);
            hpr2.HarvestedProduction.Machine[0].MachineOwnerID = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown";
            vPre = priFile.SokStanfordVariabel(5, 1);
            // Falls back to the header's ApplicationVersionCreated, which may itself come from 5,2
            // or be "Unknown".
            hpr2.HarvestedProduction.Machine[0].MachineApplicationVersion = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : hpr2.HarvestedProduction.HarvestedProductionHeader.ApplicationVersionCreated;
            vPre = priFile.SokStanfordVariabel(3, 5);
            // Manufacturer and model fields fall back to "XX".
            hpr2.HarvestedProduction.Machine[0].MachineBaseManufacturer = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "XX";
            vPre = priFile.SokStanfordVariabel(3, 6);
            // The model year is a fixed string whatever the file holds; the head model below gets
            // the same year.
            hpr2.HarvestedProduction.Machine[0].MachineBaseModel = new MachineBaseModelType() { Value = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "XX", baseModelYear = "1967" };
            vPre = priFile.SokStanfordVariabel(3, 7);
            hpr2.HarvestedProduction.Machine[0].MachineHeadManufacturer = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "XX";
            vPre = priFile.SokStanfordVariabel(3, 8);
            hpr2.HarvestedProduction.Machine[0].MachineHeadModel = new MachineHeadModelType() { Value = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "XX", headModelYear = "1967" };
            // A fixed value; the registration number is not read from the file.
            hpr2.HarvestedProduction.Machine[0].RegistrationNumber = "??? ???";
            hpr2.HarvestedProduction.Machine[0].MachineOwner = new ContactInformationType();
            vPre = priFile.SokStanfordVariabel(34, 3);
            // MachineOwner takes its last name from 34,3 and business ID from 34,2.
            hpr2.HarvestedProduction.Machine[0].MachineOwner.LastName = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown";
            vPre = priFile.SokStanfordVariabel(34, 2);
            hpr2.HarvestedProduction.Machine[0].MachineOwner.BusinessID = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown";

            // LoggingContractor is a separate object but is filled from the same 34,3 and 34,2
            // values as MachineOwner.
            hpr2.HarvestedProduction.Machine[0].LoggingContractor = new ContactInformationType();

            vPre = priFile.SokStanfordVariabel(34, 3);
            hpr2.HarvestedProduction.Machine[0].LoggingContractor.LastName = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown";
            vPre = priFile.SokStanfordVariabel(34, 2);
            hpr2.HarvestedProduction.Machine[0].LoggingContractor.BusinessID = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown";

            // The first value of 211,2 is the operator count.
            vPre = priFile.SokStanfordVariabel(211, 2);
            if (vPre != null && vPre.AntalVarden() > 0)
            {
                int numberOfOperators = vPre.NumeriskVardeLista[0];
                // Operator names come from 212,1 and are indexed by operator position, so with a
                // positive count this variable must hold at least numberOfOperators values.
                vPre = priFile.SokStanfordVariabel(212, 1);
                List<OperatorDefinitionType> operators;
                // A positive count starts a fresh list; otherwise any existing definitions are
                // copied and the loop adds nothing.
                if (numberOfOperators > 0)
                {
                    operators = new List<OperatorDefinitionType>();
                }
                else
                {
                    operators = hpr2.HarvestedProduction.Machine[0].OperatorDefinition != null ? new List<OperatorDefinitionType>(hpr2.HarvestedProduction.Machine[0].OperatorDefinition) : new List<OperatorDefinitionType>();
                }

                int operatorStartIndex = 1;
                // With a fresh list this is empty and keys start at 1; the branch is taken only
                // when existing definitions were copied.
                if (operators.Any())
                {
                    // First try to continue from the last key
                    if (int.TryParse(operators.Last().OperatorKey, out operatorStartIndex))
                    {
                        // A numeric last key such as "4" makes the next key 5.
                        operatorStartIndex++;
                    }
                    else // then use index
                    {
                        // A non-numeric last key restarts from the list length plus one,
                        // overwriting the 0 left by the failed TryParse.
                        operatorStartIndex = operators.Count() + 1;
                    }
                }

                // Example: 211,2 = 2 and 212,1 = ["A", "B"] give operators with keys "1" and "2",
                // each using its name as both user ID and last name.
                for (int i = 0; i < numberOfOperators; i++)
                {
                    operators.Add(new OperatorDefinitionType());
                    operators.Last().OperatorKey = operatorStartIndex.ToString();
                    operatorStartIndex++;
                    operators.Last().OperatorUserID = new UserIDType() { Value = (vPre.AlfaNumeriskVardeLista[i]) };
                    operators.Last().ContactInformation = new ContactInformationType() { LastName = (vPre.AlfaNumeriskVardeLista[i]) };
                }
                // The whole OperatorDefinition array is replaced by the list.
                hpr2.HarvestedProduction.Machine[0].OperatorDefinition = operators.ToArray();
            }
            else
            {
                // Without 211,2 one "Unknown" operator is appended to any existing definitions.
                List<OperatorDefinitionType> operators = hpr2.HarvestedProduction.Machine[0].OperatorDefinition != null ? new List<OperatorDefinitionType>(hpr2.HarvestedProduction.Machine[0].OperatorDefinition) : new List<OperatorDefinitionType>();
                operators.Add(new OperatorDefinitionType());
                // The key is computed after the Add, so the count already includes the new
                // operator: from an empty list the key is "2", from three existing ones it is "5".
                operators.Last().OperatorKey = ((operators.Count() + 1)).ToString();
                operators.Last().OperatorUserID = new UserIDType() { Value = "Unknown" };
                operators.Last().ContactInformation = new ContactInformationType() { LastName = "Unknown" };
                hpr2.HarvestedProduction.Machine[0].OperatorDefinition = operators.ToArray();
            }

            // Stays 0 when 111,1 is missing, which leaves the species loop, barkTypes and the
            // product loop empty.
            var antalVarden = 0;
            vPre = priFile.SokStanfordVariabel(111, 1);
            if (vPre != null && vPre.AntalVarden() > 0)
            {
                // The first 111,1 value is the species count used by every species-indexed loop
                // below.
                antalVarden = vPre.NumeriskVardeLista[0];
                vPre = priFile.SokStanfordVariabel(500, 1);
                // One 500,1 value per species is written as DBHHeight; "120" is used when the
                // variable is missing.
                var barkNumbers = vPre != null && vPre.AntalVarden() > 0 ? vPre.NumeriskVardeLista : null;

                // Add species
                for (int i = 0; i < antalVarden; i++)
                {
                    // The list is rebuilt from the current array on every iteration and written
                    // back at its end, so afterwards the array holds any earlier definitions plus
                    // antalVarden new ones.
                    List<SpeciesGroupDefinitionMachineType> speciesList = hpr2.HarvestedProduction.Machine[0].SpeciesGroupDefinition != null ? new List<SpeciesGroupDefinitionMachineType>(hpr2.HarvestedProduction.Machine[0].SpeciesGroupDefinition) : new List<SpeciesGroupDefinitionMachineType>();

                    speciesList.Add(new SpeciesGroupDefinitionMachineType());
                    ((SpeciesGroupDefinitionType)speciesList.Last()).SpeciesGroupModificationDate = new ModificationDateType() { Value = !string.IsNullOrEmpty(creationDateS) ? DateTime.Parse(creationDateS, null, System.Globalization.DateTimeStyles.AssumeLocal) : DateTime.Now };
                    // Key, info and presentation order are all the 1-based species position, the
                    // same numbers the products use as SpeciesGroupKey.
                    speciesList.Last().SpeciesGroupKey = (i + 1).ToString(); // Create new Key - can't match to a variable in .PRI file
                    speciesList.Last().SpeciesGroupInfo = (i + 1).ToString();
                    speciesList.Last().SpeciesGroupPresentationOrder = (i + 1).ToString();
                    ((SpeciesGroupDefinitionType)speciesList.Last()).SpeciesGroupName = speciesNames[i];
                    // The species user ID comes from GenerateUserIdV2 given the position, the
                    // names and the versions.
                    var id = GenerateUserIdV2(i, speciesNames, speciesVersionList);
                    ((SpeciesGroupDefinitionType)speciesList.Last()).SpeciesGroupUserID = new UserIDType() { Value = id };
                    ((SpeciesGroupDefinitionType)speciesList.Last()).SpeciesGroupVersion = (speciesVersionList != null && speciesVersionList[i] != " ") ? speciesVersionList[i] : "Unknown";
                    speciesList.Last().DBHHeight = new DBHHeightType() { Value = (barkNumbers != null ? barkNumbers[i].ToString() : "120"), modificationRestricted = false };
                    // Every species gets twelve grades, named Q1 to Q12 and numbered 1 to 12,
                    // starting at grade "1".
                    speciesList.Last().Grades = new GradesType() { Grade = new GradeType[12], StartGrade = "1" };
                    for (int j = 0; j < 12; j++)
                    {
                        speciesList.Last().Grades.Grade[j] = new GradeType() { GradeName = "Q" + (j + 1).ToString(), GradeNumber = (j + 1).ToString() };
                    }

                    // No bark function is read from the file.
                    speciesList.Last().BarkFunction = new BarkFunctionType() { barkFunctionCategory = BarkFunctionCategoryType.None }; // Default value
                    hpr2.HarvestedProduction.Machine[0].SpeciesGroupDefinition = speciesList.ToArray();
                }
            }

            // Later replaced by the number of classified products actually created; the diameter,
            // length and price passes loop up to this count.
            var productNumberIndex = 0;
            // One entry per species, zero-filled so species without a 116,1 value create no
            // products.
            var barkTypes = new List<int>();
            for (int i = 0; i < antalVarden; i++)
            {
                barkTypes.Add(0);
            }
            vPre = priFile.SokStanfordVariabel(116, 1);
            // True exactly when 116,1 has values; this gates the whole product creation block.
            var harEmporiumTypes = vPre != null && vPre.AntalVarden() > 0;

            if (vPre != null && vPre.AntalVarden() > 0)
            {
                // Sums all 116,1 counts first; the product loop overwrites this with its own
                // count.
                foreach (var dummyValue in vPre.NumeriskVardeLista)
                {
                    productNumberIndex += dummyValue;
                }
                // Copies the first antalVarden counts, so 116,1 needs at least one value per
                // species. Example: counts [3, 2] with two species give barkTypes [3, 2] and a sum
                // of 5.
                for (int i = 0; i < antalVarden; i++)
                {
                    barkTypes[i] = vPre.NumeriskVardeLista[i];
                }
            }

            // Use 116  Antal produkter enligt sorteringsindex
            List<ProductDefinitionMachineMachineHarvestedProductionType> allProducts = null;
            // Creates barkTypes[s] classified products per species. With [3, 2], species 1 fills
            // flat positions 0 to 2 and species 2 positions 3 and 4; productNumbers must hold an
            // entry for each position.
            if (harEmporiumTypes)
            {
                // First parse trough all indexes
                int distinctNumberIndex = 0;
                // The flat product position across all species; it indexes productNumbers, names,
                // infos, versions and buyer IDs.
                int arrayIndex = 0;
                for (int speciesIndex = 0; speciesIndex < antalVarden; speciesIndex++)
                {
                    for (int j = 0; j < barkTypes[speciesIndex]; j++)
                    {
                        // Rebuilt from the array each time and written back below, so earlier
                        // products are kept as new ones are appended.
                        allProducts = hpr2.HarvestedProduction.Machine[0].ProductDefinition != null ? new List<ProductDefinitionMachineMachineHarvestedProductionType>(hpr2.HarvestedProduction.Machine[0].ProductDefinition) : new List<ProductDefinitionMachineMachineHarvestedProductionType>();
                        allProducts.Add(new ProductDefinitionMachineMachineHarvestedProductionType());
                        // The key comes from productNumbers at the flat position, not from the
                        // species or the index within the species.
                        allProducts.Last().ProductKey = productNumbers[arrayIndex].ToString();
                        // Name, info and version fall back to "XXXX" when their list is shorter
                        // than the current position; the buyer's last name is always "XXXX".
                        var p = new ClassifiedProductDefinitionMachineHarvestedProductionType()
                        {
                            ProductName = (productNames != null && productNames.Count() > arrayIndex) ? productNames[arrayIndex] : "XXXX",
                            ModificationDate = new ModificationDateType() { Value = !string.IsNullOrEmpty(creationDateS) ? DateTime.Parse(creationDateS, null, System.Globalization.DateTimeStyles.AssumeLocal) : DateTime.Now },
                            ProductInfo = (productInfo != null && productInfo.Count() > arrayIndex) ? productInfo[arrayIndex] : "XXXX",
                            ProductVersion = (productVersion.Count() > arrayIndex) ? productVersion[arrayIndex] : "XXXX",
                            ProductBuyer = new ContactInformationType() { LastName = "XXXX" }
                        };

                        // Every product gets the same buyer business name, the first 32,1 value.
                        vPre = priFile.SokStanfordVariabel(32, 1);
                        p.ProductBuyer.BusinessName = vPre != null && vPre.AntalVarden() > 0 ? vPre.AlfaNumeriskVardeLista[0] : "XXXX";
                        // The buyer ID is per product, taken from 32,2 at the flat position.
                        p.ProductBuyer.BusinessID = (buyerIds != null && buyerIds.Count() > arrayIndex) ? buyerIds[arrayIndex] : "XXXX";
                        // A single destination holding a copy of the buyer's three contact fields.
                        p.ProductDestination = new ContactInformationType[1] { new ContactInformationType() { LastName = p.ProductBuyer.LastName, BusinessName = p.ProductBuyer.BusinessName, BusinessID = p.ProductBuyer.BusinessID } };
                        // The product user ID is built from both the species position and the flat
                        // product position.
                        p.ProductUserID = new UserIDType() { Value = GenerateUserIdV2(speciesIndex, arrayIndex, speciesNames, productInfo, productVersion, productUserGenerators) };
                        // Matches the 1-based keys given to the new species definitions.
                        p.SpeciesGroupKey = (speciesIndex + 1).ToString();
                        // Example: dimensionNumbers [3, 2] make species 1 use group names 0 to 2
                        // and species 2 use 3 and 4. Without 125,1 the offset stays 0 and each
                        // species starts again at index 0.
                        p.ProductGroupName = productGroupNames != null ? productGroupNames[distinctNumberIndex + j].ToString() : "XXXX";
                        p.ManualFreeBuck = false;
                        p.TopLogFreeBuck = false;
                        // Buck flags and condition are fixed values, not read from the file.
                        p.ProductCondition = ProductConditionType.Buckalways;
                        allProducts.Last().Item = p;
                        // The array is reassigned after each product, keeping it in step with
                        // allProducts.
                        hpr2.HarvestedProduction.Machine[0].ProductDefinition = allProducts.ToArray();
                        arrayIndex += 1;
                    }
                    if (dimensionNumbers != null)
                    {
                        // Advances by this species' 125,1 count after all its products are
                        // created.
                        distinctNumberIndex = distinctNumberIndex + dimensionNumbers[speciesIndex];
                    }
                }
                // The number of classified products created, equal to the sum of the 116,1 counts
                // over the first antalVarden species.
                productNumberIndex = arrayIndex;
            }

            // Null here when 116,1 had no values, so only the unclassified product can be added.
            allProducts = allProducts ?? new List<ProductDefinitionMachineMachineHarvestedProductionType>();
            // Adds an unclassified product with key "0" unless some product already has that key.
            // It is appended last, so loops over the first productNumberIndex entries never reach
            // it.
            if (allProducts.All(x => x.ProductKey != "0"))
            {
                allProducts.Add(new ProductDefinitionMachineMachineHarvestedProductionType());
                var up = new UnclassifiedProductDefinitionMachineType();
                allProducts.Last().Item = up;
                allProducts.Last().ProductKey = "0";
                up.ProductName = "Unclassified";
                // Key 0 is also added to productNumbers, which AddStemData receives;
                // productNumbers is never null here because both earlier branches leave a list.
                productNumbers.Add(0);
            }

            // allProducts has at least one entry by now, so this always assigns the full list.
            if (allProducts != null && allProducts.Count > 0)
            {
                hpr2.HarvestedProduction.Machine[0].ProductDefinition = allProducts.ToArray();
            }

            vPre = priFile.SokStanfordVariabel(117, 1);
            // These lookups test only for null, not for values; each list is indexed either by
            // product position or by a running value index.
            var nrOfDiameterClasses = vPre != null ? vPre.NumeriskVardeLista : new List<int>();

            vPre = priFile.SokStanfordVariabel(131, 1);
            var diameterNumbers = vPre != null ? vPre.NumeriskVardeLista : new List<int>();

            vPre = priFile.SokStanfordVariabel(131, 2);
            var diameterClassName = vPre != null ? vPre.AlfaNumeriskVardeLista : new List<string>();

            vPre = priFile.SokStanfordVariabel(134, 1);
            var topLimits = vPre != null ? vPre.NumeriskVardeLista : new List<int>();

            vPre = priFile.SokStanfordVariabel(134, 2);
            var stumpLimits = vPre != null ? vPre.NumeriskVardeLista : new List<int>();

            vPre = priFile.SokStanfordVariabel(164, 4);
            var topPositions = vPre != null ? vPre.NumeriskVardeLista : new List<int>();
            // True when the 131,1 list holds more values than the 117,1 counts add up to. Example:
            // counts [2, 3] sum to 5; with 7 values each product takes one extra value as its MAX,
            // with exactly 5 every MAX is "9999".
            var diametersMaxSpecified = !(nrOfDiameterClasses.Sum() == diameterNumbers.Count);

            // The class path requires a 117,1 count for each product position below
            // productNumberIndex.
            if (nrOfDiameterClasses.Count > 0)
            {
                // Running index into 131,1 and 131,2, shared by all products.
                int diameterValuesIndex = 0;
                for (int i = 0; i < productNumberIndex; i++)
                {
                    // The cast holds because the first productNumberIndex entries are the
                    // classified products created above.
                    var classPdm = (ClassifiedProductDefinitionMachineHarvestedProductionType)hpr2.HarvestedProduction.Machine[0].ProductDefinition[i].Item;
                    classPdm.DiameterDefinition = new DiameterDefinitionType();
                    classPdm.DiameterDefinition.modificationRestricted = false;
                    classPdm.DiameterDefinition.DiameterClasses = new DiameterClassesType();

                    // The product number from variable 161 selects the diameter class category.
                    // When the file has no such values, -1 falls through to the Top category.
                    switch (distinctProductNumbers != null && distinctProductNumbers.Count > 0 ? distinctProductNumbers[i] : -1)
                    {
                        // Product numbers 7, 8, 135 and 136 select Midpoint classes.
                        case 7:
                        case 8:
                        case 135:
                        case 136:
                            {
                                classPdm.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Midpoint;
                                break;
                            }

                        // Product numbers 4 and 132 select the calculated Norwegian mid category.
                        case 4:
                        case 132:
                            {
                                classPdm.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.CalculatedNorwegianmid;
                                break;
                            }

                        default:
                            {
                                // Any other number, or -1 when 161,1 is missing, selects Top.
                                classPdm.DiameterDefinition.DiameterClasses.diameterClassCategory = DiameterClassCategoryType.Top;
                                break;
                            }
                    }

                    var diameters = new List<DiameterClassType>();

                    // Example with counts [2, 3] and limits [10, 20, 99, 10, 15, 20, 99]: the
                    // first product gets lower limits 10 and 20 and MAX 99, the second gets 10, 15
                    // and 20 and MAX 99.
                    for (int j = 0; j < nrOfDiameterClasses[i]; j++)
                    {
                        diameters.Add(new DiameterClassType());
                        diameters.Last().DiameterClassLowerLimit = diameterNumbers[diameterValuesIndex].ToString();
                        // Names are prefixed with "D_"; a missing name yields "Unknown diameter
                        // name" instead.
                        diameters.Last().DiameterClassName = (diameterClassName.Count > diameterValuesIndex) ? ("D_" + diameterClassName[diameterValuesIndex]) : "Unknown diameter name";
                        diameterValuesIndex += 1;
                    }
                    classPdm.DiameterDefinition.DiameterClasses.DiameterClass = diameters.ToArray();
                    if (diametersMaxSpecified)
                    {
                        // Consumes the value following this product's lower limits, so the next
                        // product's slice starts after it.
                        classPdm.DiameterDefinition.DiameterClasses.DiameterClassMAX = diameterNumbers[diameterValuesIndex].ToString();
                        diameterValuesIndex += 1;
                    }
                    else
                    {
                        classPdm.DiameterDefinition.DiameterClasses.DiameterClassMAX = "9999";
                    }
                    // A fixed adjustment, not read from the file.
                    classPdm.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = DiameterClassAdjustmentType.DiameterClassAdjustment1;
                    // Product numbers below 128 give diameters under bark, for example 4 gives
                    // true and 132 false; without 161,1 it is false.
                    classPdm.DiameterDefinition.DiameterClasses.DiameterUnderBark = distinctProductNumbers != null && distinctProductNumbers.Any() ? distinctProductNumbers[i] < 128 : false;
                    // The 134,1 value at the product position, or "0" when the list is shorter.
                    classPdm.DiameterDefinition.DiameterMINTop = topLimits.Count <= i ? "0" : topLimits[i].ToString();
                    // A missing, zero or negative 134,2 value gives "9999".
                    classPdm.DiameterDefinition.DiameterMAXButt = stumpLimits.Count() <= i || stumpLimits[i] <= 0 ? "9999" : stumpLimits[i].ToString();
                    // A 164,4 value at the product position wins over the country code rule.
                    if (topPositions.Count() > i)
                    {
                        classPdm.DiameterDefinition.DiameterTopPosition = topPositions[i].ToString();
                    }
                    else if (hpr2.HarvestedProduction.HarvestedProductionHeader.CountryCode == "752" || hpr2.HarvestedProduction.HarvestedProductionHeader.CountryCode == "578")
                    {
                        classPdm.DiameterDefinition.DiameterTopPosition = "10";
                    }
                    else
                    {
                        classPdm.DiameterDefinition.DiameterTopPosition = "0";
                    }
                }
            }
            else
            {
                // Without 117,1 each classified product gets one class: lower limit "1", name
                // "D_0", MAX "9999", over bark.
                for (int i = 0; i < productNumberIndex; i++)
                {
                    var classPdm = (ClassifiedProductDefinitionMachineHarvestedProductionType)hpr2.HarvestedProduction.Machine[0].ProductDefinition[i].Item;
                    classPdm.DiameterDefinition = new DiameterDefinitionType();
                    classPdm.DiameterDefinition.modificationRestricted = false;
                    classPdm.DiameterDefinition.DiameterClasses = new DiameterClassesType();
                    classPdm.DiameterDefinition.DiameterClasses.DiameterClass = new DiameterClassType[1];
                    classPdm.DiameterDefinition.DiameterClasses.DiameterClass[0] = new DiameterClassType();
                    classPdm.DiameterDefinition.DiameterClasses.DiameterClass[0].DiameterClassLowerLimit = "1";
                    classPdm.DiameterDefinition.DiameterClasses.DiameterClass[0].DiameterClassName = "D_0";
                    classPdm.DiameterDefinition.DiameterClasses.DiameterClassMAX = "9999";
                    classPdm.DiameterDefinition.DiameterClasses.DiameterClassAdjustment = DiameterClassAdjustmentType.DiameterClassAdjustment1;
                    classPdm.DiameterDefinition.DiameterClasses.DiameterUnderBark = false;
                    // The same country code rule as the class path, without the 164,4 lookup.
                    if (hpr2.HarvestedProduction.HarvestedProductionHeader.CountryCode == "752" || hpr2.HarvestedProduction.HarvestedProductionHeader.CountryCode == "578")
                    {
                        classPdm.DiameterDefinition.DiameterTopPosition = "10";
                    }
                    else
                    {
                        classPdm.DiameterDefinition.DiameterTopPosition = "0";
                    }
                }
            }

            vPre = priFile.SokStanfordVariabel(118, 1);
            // Like the diameter lists, tested only for null; 118,1 holds a count of length classes
            // per product.
            var lengthCategories = vPre != null ? vPre.NumeriskVardeLista : new List<int>();

            vPre = priFile.SokStanfordVariabel(132, 1);
            var lengthNumbers = vPre != null ? vPre.NumeriskVardeLista : new List<int>();

            vPre = priFile.SokStanfordVariabel(135, 1);
            var lengthClassMargins = vPre != null ? vPre.NumeriskVardeLista : new List<int>();

            // Same rule as diametersMaxSpecified: surplus 132,1 values beyond the sum of the
            // counts make each product take one extra value as its MAX.
            var lengthsMaxSpecified = !(lengthCategories.Sum() == lengthNumbers.Count);
            // The class path needs a 118,1 count for each product position below
            // productNumberIndex.
            if (lengthCategories.Count > 0)
            {
                // Running index into 132,1 and 135,1, shared by all products.
                int lengthValuesIndex = 0;
                for (int i = 0; i < productNumberIndex; i++)
                {
                    var classPdm = (ClassifiedProductDefinitionMachineHarvestedProductionType)hpr2.HarvestedProduction.Machine[0].ProductDefinition[i].Item;
                    classPdm.LengthDefinition = new LengthDefinitionType() { modificationRestricted = false, LengthClassAdjustment = LengthClassAdjustmentType.LengthClassAdjustment1 };
                    var lengths = new List<LengthClassType>();
                    for (int j = 0; j < lengthCategories[i]; j++)
                    {
                        lengths.Add(new LengthClassType());
                        // A missing lower limit is written as null, while a missing margin becomes
                        // "0".
                        lengths.Last().LengthClassLowerLimit = (lengthNumbers != null && lengthNumbers.Count() > lengthValuesIndex) ? lengthNumbers[lengthValuesIndex].ToString() : null;
                        lengths.Last().LengthClassMargin = (lengthClassMargins != null && lengthClassMargins.Count() > lengthValuesIndex) ? lengthClassMargins[lengthValuesIndex].ToString() : "0";
                        lengthValuesIndex += 1;
                    }
                    classPdm.LengthDefinition.LengthClass = lengths.ToArray();
                    if (lengthsMaxSpecified)
                    {
                        // Takes the value after this product's lower limits and moves the running
                        // index past it.
                        classPdm.LengthDefinition.LengthClassMAX = lengthNumbers[lengthValuesIndex].ToString();
                        lengthValuesIndex += 1;
                    }
                    else
                    {
                        // With no surplus values every product's MAX is "9999".
                        classPdm.LengthDefinition.LengthClassMAX = "9999";
                    }
                }
            }
            else
            {
                // Without 118,1 each classified product gets one class from "1" with margin "0"
                // and MAX "9999".
                for (int i = 0; i < productNumberIndex; i++)
                {
                    var classPdm = (ClassifiedProductDefinitionMachineHarvestedProductionType)hpr2.HarvestedProduction.Machine[0].ProductDefinition[i].Item;
                    classPdm.LengthDefinition = new LengthDefinitionType();
                    classPdm.LengthDefinition.modificationRestricted = false;
                    classPdm.LengthDefinition.LengthClassAdjustment = LengthClassAdjustmentType.LengthClassAdjustment1;
                    classPdm.LengthDefinition.LengthClass = new LengthClassType[1];
                    classPdm.LengthDefinition.LengthClass[0] = new LengthClassType() { LengthClassLowerLimit = "1", LengthClassMargin = "0" };
                    classPdm.LengthDefinition.LengthClassMAX = "9999";
                }
            }

            foreach (var pdm in hpr2.HarvestedProduction.Machine[0].ProductDefinition)
            {
                // GetType() equality matches only items whose runtime type is exactly
                // ClassifiedProductDefinitionMachineType, not derived types, and the unclassified
                // key 0 item never matches.
                if (pdm.Item.GetType() == typeof(ClassifiedProductDefinitionMachineType))
                {
                    var cpdm = (ClassifiedProductDefinitionMachineHarvestedProductionType)pdm.Item;
                    cpdm.PermittedGradesDefinition = new PermittedGradesDefinitionType();
                    cpdm.PermittedGradesDefinition.modificationRestricted = false;
                    cpdm.PermittedGradesDefinition.PermittedGradeNumber = new string[] { "99" };
                }
            }

            vPre = priFile.SokStanfordVariabel(163, 1);
            // One 163,1 value per product, an empty list when missing; it can override the volume
            // length category chosen from 161,1.
            var volumeReferenceValues = vPre != null && vPre.AntalVarden() > 0 ? vPre.NumeriskVardeLista : new List<int>();

            // Price settings for each classified product; items past productNumberIndex, including
            // the unclassified one, get none.
            for (int i = 0; i < productNumberIndex; i++)
            {
                var classPdm = (ClassifiedProductDefinitionMachineHarvestedProductionType)hpr2.HarvestedProduction.Machine[0].ProductDefinition[i].Item;
                if (distinctProductNumbers != null && distinctProductNumbers.Count > i)
                {
                    classPdm.PriceDefinition = new PriceDefinitionType() { modificationRestricted = false };
                    switch (distinctProductNumbers[i])
                    {
                        // Product numbers 4, 6, 7, 132, 134 and 135 round the measured diameter
                        // down to whole centimetres; all others, and products without a 161,1
                        // value, use millimetres.
                        case 4:
                        case 6:
                        case 7:
                        case 132:
                        case 134:
                        case 135:
                            {
                                classPdm.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterroundeddownwardstocm;
                                break;
                            }

                        default:
                            {
                                classPdm.PriceDefinition.VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterinmm;
                                break;
                            }
                    }
                }
                else
                {
                    classPdm.PriceDefinition = new PriceDefinitionType() { modificationRestricted = false, VolumeDiameterAdjustment = VolumeDiameterAdjustmentType.Measureddiameterinmm };
                }

                classPdm.PriceDefinition.VolumeDiameterCategory = new VolumeDiameterCategoryBaseType();
                if (distinctProductNumbers != null && distinctProductNumbers.Count > i)
                {
                    switch (distinctProductNumbers[i])
                    {
                        // Product number 1 gives Top, 4 the calculated Norwegian mid, 6 to 8 and
                        // 10 Mid, and 13 the calculated Estonian mid.
                        case 1:
                            {
                                classPdm.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Top;
                                break;
                            }

                        case 4:
                            {
                                classPdm.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.CalculatedNorwegianmid;
                                break;
                            }

                        case 6:
                        case 7:
                        case 8:
                        case 10:
                            {
                                classPdm.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Mid;
                                break;
                            }

                        case 13:
                            {
                                classPdm.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.CalculatedEstonianmid;
                                break;
                            }

                        default:
                            {
                                // Any other number gives all-diameters solid volume, which is also
                                // the value without 161,1.
                                classPdm.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Alldiameterssolidvolume;
                                break;
                            }
                    }
                }
                else
                {
                    classPdm.PriceDefinition.VolumeDiameterCategory.Value = VolumeDiameterCategoryType.Alldiameterssolidvolume;
                }

                // Copies the top position set in the diameter pass, which gives every product
                // below productNumberIndex a DiameterDefinition, so that pass must run first.
                classPdm.PriceDefinition.VolumeDiameterCategory.volumeDiameterTopPosition = classPdm.DiameterDefinition.DiameterTopPosition;
                if (distinctProductNumbers != null && distinctProductNumbers.Count > i)
                {
                    switch (distinctProductNumbers[i])
                    {
                        // Product numbers 2, 8, 12, 130, 136 and 140 use physical length in cm; 4
                        // and 132 round down to the nearest dm module; others use the length
                        // classes.
                        case 2:
                        case 8:
                        case 12:
                        case 130:
                        case 136:
                        case 140:
                            {
                                classPdm.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Physicallengthcm;
                                break;
                            }

                        case 4:
                        case 132:
                            {
                                classPdm.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                                break;
                            }

                        default:
                            {
                                classPdm.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                                break;
                            }
                    }
                }
                else
                {
                    // Without a 161,1 value for this product the physical length in cm is used.
                    classPdm.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Physicallengthcm;
                }

                // Applied after the 161,1 choice so it wins. Example: product number 2 first gives
                // physical length, but a 163,1 value of 1 changes it to length classes.
                if (volumeReferenceValues.Count > i)
                {
                    switch (volumeReferenceValues[i])
                    {
                        case 0:
                            {
                                classPdm.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Physicallengthcm;
                                break;
                            }

                        case 1:
                            {
                                classPdm.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.LengthasdefinedinLengthClasses;
                                break;
                            }

                        case 2:
                            {
                                classPdm.PriceDefinition.VolumeLengthCategory = VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule;
                                break;
                            }

                        default:
                            {
                                // Values other than 0, 1 and 2 leave the 161,1 choice in place.
                                break;
                            }
                    }
                }
                // Every classified product gets a fresh, empty PermittedGradesDefinition here,
                // replacing any set before.
                classPdm.PermittedGradesDefinition = new PermittedGradesDefinitionType();
                // The same under-bark rule as for diameters: true only for a 161,1 value below
                // 128.
                classPdm.PriceDefinition.VolumeUnderBark = distinctProductNumbers != null && distinctProductNumbers.Count > i && distinctProductNumbers[i] < 128;
                // Distribution and limitation are fixed defaults, not read from the file.
                classPdm.LengthDistributionDefinition = new LengthDistributionDefinitionType() { modificationRestricted = false, DistributionAllowed = false, DistributionCategory = DistributionCategoryType.Numberoflogs, MAXDeviation = 0M, DistributionWithinProduct = true };
                classPdm.LimitationDefinition = new LimitationDefinitionType() { modificationRestricted = false, LimitationCategory = LimitationCategoryType.Nolimitation, LimitationResult = LimitationResultType.Noaction };
                classPdm.ProductMatrixes = new ProductMatrixType();
                classPdm.ProductMatrixes.modificationRestricted = false;
                // A single matrix item with limits "999" and price, distribution and limitation
                // all "0".
                classPdm.ProductMatrixes.ProductMatrixItem = new ProductMatrixItemType[] { new ProductMatrixItemType { diameterClassLowerLimit = "999", lengthClassLowerLimit = "999", Price = "0", Distribution = "0", Limitation = "0" } };
            }

            // ObjectDefinition
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition = new ObjectDefinitionMachineType[1] { new ObjectDefinitionMachineType() };

            // These lists may be null and are passed as they are to GenerateUserIdV2 to build the
            // object user ID.
            vPre = priFile.SokStanfordVariabel(21, 1);
            var machineManyfacturers = vPre != null ? vPre.AlfaNumeriskVardeLista : null;
            vPre = priFile.SokStanfordVariabel(21, 2);
            var machineModels = vPre != null ? vPre.AlfaNumeriskVardeLista : null;
            vPre = priFile.SokStanfordVariabel(21, 3);
            var headManyfacturers = vPre != null ? vPre.AlfaNumeriskVardeLista : null;
            vPre = priFile.SokStanfordVariabel(35, 1);
            var realEstateIDObjects = vPre != null ? vPre.AlfaNumeriskVardeLista : null;
            vPre = priFile.SokStanfordVariabel(35, 2);
            var contractNumbers = vPre != null ? vPre.AlfaNumeriskVardeLista : null;
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].ObjectUserID = new UserIDType();
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].ObjectUserID.Value = StanForDFil.GenerateUserIdV2(0, machineManyfacturers, machineModels, headManyfacturers, realEstateIDObjects, contractNumbers);
            // A one-element array, filled with the certification value below.
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].ForestCertification = new ForestCertificationType[1];

            vPre = priFile.SokStanfordVariabel(21, 5);
            // Any value in variable 21,5 marks the object as FSC certified. The text itself
            // is not examined.
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].ForestCertification[0] = (vPre != null && vPre.AntalVarden() > 0) ? ForestCertificationType.FSC : ForestCertificationType.None;
            // The agency is fixed; only the logging form code, description and area come from
            // variable 23.
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].LoggingForm = new LoggingFormType() { agency = AgencyType.undefined };
            vPre = priFile.SokStanfordVariabel(23, 1);
            // The code defaults to "0" and the description to "Unknown".
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].LoggingForm.LoggingFormCode = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "0";
            vPre = priFile.SokStanfordVariabel(23, 2);
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].LoggingForm.LoggingFormDescription = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown";
            vPre = priFile.SokStanfordVariabel(23, 3);
            // The first numeric 23,3 value, or 0.
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].ObjectArea = (vPre != null && vPre.NumeriskVardeLista != null && vPre.AntalVarden() > 0) ? vPre.NumeriskVardeLista[0] : 0;
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].LoggingOrganisation = new LoggingOrganisationType() { ContactInformation = new ContactInformationType() };
            vPre = priFile.SokStanfordVariabel(31, 6);
            // The organisation's last name, business name and ID come from 31,6, 31,2 and 31,1.
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].LoggingOrganisation.ContactInformation.LastName = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown Last name";
            vPre = priFile.SokStanfordVariabel(31, 2);
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].LoggingOrganisation.ContactInformation.BusinessName = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown";
            vPre = priFile.SokStanfordVariabel(31, 1);
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].LoggingOrganisation.ContactInformation.BusinessID = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown";
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].ForestOwner = new ContactInformationType();
            vPre = priFile.SokStanfordVariabel(33, 1);
            // The owner's business name comes from 33,1.
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].ForestOwner.BusinessName = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown";
            vPre = priFile.SokStanfordVariabel(33, 2);
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].ForestOwner.LastName = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown";
            // BusinessID reuses the 33,2 lookup still held in vPre, so it gets the same value as
            // LastName.
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].ForestOwner.BusinessID = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown";
            vPre = priFile.SokStanfordVariabel(35, 2);
            // Contract number and real estate ID are the first values of 35,2 and 35,1, already
            // used above for the object user ID.
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].ContractNumber = new ContractNumberType() { Value = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown" };
            vPre = priFile.SokStanfordVariabel(35, 1);
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].RealEstateIDObject = new RealEstateIDObjectType() { Value = (vPre != null && vPre.AntalVarden() > 0) ? vPre.AlfaNumeriskVardeLista[0] : "Unknown" };
            // The one object always gets key "1".
            hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].ObjectKey = "1";

            // The start date falls back to the creation date and then to the current time.
            if (startDateS != null)
            {
                hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].StartDate = DateTime.Parse(startDateS, null, System.Globalization.DateTimeStyles.AssumeLocal);
            }
            else
            {
                hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].StartDate = creationDateS != null ? DateTime.Parse(creationDateS, null, System.Globalization.DateTimeStyles.AssumeLocal) : DateTime.Now;
            }

            // EndDateSpecified is set only here, so without a 17,4 value the end date stays
            // unspecified.
            if (endDateS != null)
            {
                hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].EndDateSpecified = true;
                hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].EndDate = DateTime.Parse(endDateS, null, System.Globalization.DateTimeStyles.AssumeLocal);
            }

            // 21,4 also forms part of MachineKey above.
            var realEstateIDSub = priFile.SokStanfordVariabel(21, 2);
            var subObjNames = priFile.SokStanfordVariabel(21, 3);
            var subObjIds = priFile.SokStanfordVariabel(21, 4);

            // A single sub-object is created when any of 21,2, 21,3 or 21,4 has values; each
            // missing field then gets "Unknown".
            if (realEstateIDSub != null && realEstateIDSub.AntalVarden() > 0 || subObjNames != null && subObjNames.AntalVarden() > 0 || subObjIds != null && subObjIds.AntalVarden() > 0)
            {
                hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].SubObject = new SubObjectDefinitionMachineType[1] { new SubObjectDefinitionMachineType() };
                // The only sub-object always gets key "1".
                hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].SubObject[0].SubObjectKey = "1";
                if (realEstateIDSub != null && realEstateIDSub.AntalVarden() > 0)
                {
                    hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].SubObject[0].SubObjectUserID = new UserIDType() { Value = realEstateIDSub.AlfaNumeriskVardeLista[0] };
                }
                else
                {
                    hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].SubObject[0].SubObjectUserID = new UserIDType() { Value = "Unknown" };
                }

                if (subObjNames != null && subObjNames.AntalVarden() > 0)
                {
                    hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].SubObject[0].SubObjectName = subObjNames.AlfaNumeriskVardeLista[0];
                }
                else
                {
                    hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].SubObject[0].SubObjectName = "Unknown";
                }

                if (subObjIds != null && subObjIds.AntalVarden() > 0)
                {
                    hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].SubObject[0].RealEstateIDSubObject = new RealEstateIDObjectType() { Value = subObjIds.AlfaNumeriskVardeLista[0] };
                }
                else
                {
                    hpr2.HarvestedProduction.Machine[0].ObjectDefinition[0].SubObject[0].RealEstateIDSubObject = new RealEstateIDObjectType() { Value = "Unknown" };
                }
            }

            // Stem data is added last, once all product keys exist; productNumbers includes 0 when
            // the unclassified product was appended.
            AddStemData(hpr2, priFile, productNumbers);

            // The extension holds exactly one element, from GetConversionElement.
            hpr2.HarvestedProduction.Extension = new ExtensionType
            {
                Any = new XmlElement[]
                {
                    GetConversionElement()
                }
            };

            // Returned without validation; every field left unset above keeps its default.
            return hpr2;
        }

    }

}
