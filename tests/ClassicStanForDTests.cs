using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using EvdaNix.StanForD;
using Xunit;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace Tests
{
    /// <summary>
    /// The classic StanForD files (ISO-8859-1 "variable type values ~" text) read, changed, saved
    /// and converted to StanForD 2010 2.1 through 003's readers. The files under data/003/classic
    /// are laid out the way 003's writers lay them out.
    /// </summary>
    public class ClassicStanForDTests
    {
        private static string Data(string name) => Path.Combine(AppContext.BaseDirectory, "data", "003", "classic", name);

        /// <summary>
        /// The processed stem (266/267 type 1) and its log (256/257 type 1) come over with species,
        /// DBH, product, length and volume; the product takes its name from 121.
        /// </summary>
        [Fact]
        public void PriConvertsToHpr21()
        {
            var machine = PriFil.ConvertPriToHprV2(Data("production.pri")).HarvestedProduction.Machine[0];

            var product = (V2p1.ClassifiedProductDefinitionMachineHarvestedProductionType)machine.ProductDefinition.Single(p => p.ProductKey == "1").Item;
            Assert.Equal("Talltimmer", product.ProductName);
            var stem = Assert.Single(machine.Stem);
            Assert.Equal("17", stem.StemNumber);
            Assert.Equal("1", stem.SpeciesGroupKey);
            var single = (V2p1.SingleTreeProcessedStemType)stem.Item;
            Assert.Equal("251", single.DBH);
            var log = Assert.Single(single.Log);
            Assert.Equal("1", log.ProductKey);
            Assert.Equal("430", log.LogMeasurement.LogLength);
            Assert.Equal(0.1234m, log.LogVolume.Single(v => v.logVolumeCategory == V2p1.LogVolumeCategoryType.m3sob).Value);
        }

        /// <summary>
        /// A .pri opens in the 2.1 production view, which converts it (ConvertPriToHprV2) and reads
        /// it through the 4.1 schema (Transform.ToV4p1): the logs come over with their volumes
        /// (420, 421, 422), cutting reasons (300: 3 and 57), butt and top diameters (201 to 206),
        /// and the product with its volume measuring (161 = 130, 163 = 2) and the certification.
        /// </summary>
        [Fact]
        public void PriOpensInTheProductionView()
        {
            var machine = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToV4p1(PriFil.ConvertPriToHprV2(Data("logs.pri")).HarvestedProduction).Machine[0];

            Assert.All(machine.Stem, s => Assert.Equal(V4p1.ProcessingCategoryType.SingleTreeProcessing, s.ProcessingCategory));
            var logs = machine.Stem.SelectMany(s => ((V4p1.SingleTreeProcessedStemType)s.Item).Log).ToList();
            Assert.Equal(new[] { "m3sob 0.1234 m3sub 0.1 m3price 0.11", "m3sob 0.2 m3sub 0.17 m3price 0.18" }, logs.Select(l => string.Join(" ", l.LogVolume.Select(v => v.logVolumeCategory + " " + v.Value))));
            Assert.Equal(new[] { V4p1.CuttingReasonType.Crook, V4p1.CuttingReasonType.Topbreak }, logs.Select(l => l.CuttingCategory.CuttingReason));
            Assert.Equal(new[] { "Buttob", "Buttob", "Topob", "Topob", "Buttub", "Buttub" }, logs[0].LogMeasurement.LogDiameter.Select(d => d.logDiameterCategory.ToString()));
            var price = ((V4p1.ClassifiedProductDefinitionMachineHarvestedProductionType)machine.ProductDefinition[0].Item).PriceDefinition;
            Assert.Equal((V4p1.VolumeDiameterCategoryType.Alldiameterssolidvolume, V4p1.VolumeLengthCategoryType.Roundeddownwardstonearestdmmodule), (price.VolumeDiameterCategory.Value, price.VolumeLengthCategory));
            Assert.Equal(V4p1.ForestCertificationType.FSC, Assert.Single(machine.ObjectDefinition[0].ForestCertification));
        }

        /// <summary>
        /// Header, species and receiving place of the production file; the stem count takes the
        /// largest single-stem count and adds the bunched stems. The Latin-1 names come through.
        /// </summary>
        [Fact]
        public void PrdReads()
        {
            var prd = new PrdFil(Data("production.prd"));

            Assert.False(prd.FelVidInläsning);
            Assert.Equal("Apt 1", prd.ApteringsIdentitet());
            Assert.Equal("2024-03-15 08:30:45", prd.HamtaSpardatum());
            Assert.Equal("Björk", prd.HamtaTradslagsNamn(2));
            Assert.Equal("Södra", prd.Mottagningsplats(1, 1));
            Assert.Equal(9 + 2, prd.AntalStam);
        }

        /// <summary>
        /// The assortment names, codes and texts of production.prd (Tall 1, Björk 2) are found per
        /// species from the counts in 116; one past a species' count is N/A.
        /// </summary>
        [Fact]
        public void PrdAssortmentsPerSpecies()
        {
            string path = Path.Combine(Path.GetTempPath(), "classic-" + Guid.NewGuid().ToString("N") + ".prd");
            File.WriteAllText(path, File.ReadAllText(Data("production.prd"), Encoding.Latin1) + "121 2 \nTT\nBM\nBV~121 3 \nT\nM\nV~", Encoding.Latin1);
            try
            {
                var prd = new PrdFil(path);

                Assert.Equal(new[] { "Talltimmer", "N/A", "Björkved" }, new[] { prd.HamtaSortimentnamn(0, 0), prd.HamtaSortimentnamn(0, 1), prd.HamtaSortimentnamn(1, 1) });
                Assert.Equal(new[] { "TT", "N/A", "BV" }, new[] { prd.HamtaSortimentkod(0, 0), prd.HamtaSortimentkod(0, 1), prd.HamtaSortimentkod(1, 1) });
                Assert.Equal("M", prd.HamtaSortimentbeskrivning(1, 0));
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// Empty input gives no variables, also from a reader that has read a file before.
        /// </summary>
        [Fact]
        public void EmptyInputReadsNothing()
        {
            var lasare = Activator.CreateInstance(typeof(PrdFil).Assembly.GetType("EvdaNix.StanForD.StanfordLasare"), true);
            var read = lasare.GetType().GetMethod("ReadStream", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

            Assert.NotNull(read.Invoke(lasare, new object[] { File.OpenRead(Data("production.prd")) }));
            Assert.Null(read.Invoke(lasare, new object[] { new MemoryStream() }));
        }

        /// <summary>
        /// The operating report is approved; its span runs over the login times, the run times and
        /// down times are summed per type, and the operator gets the shift and its registrations.
        /// </summary>
        [Fact]
        public void DrfReads()
        {
            var drf = new DrfFil(Data("operating.drf"));

            Assert.True(drf.FilGodkand);
            Assert.Equal(new DateTime(2024, 3, 15, 6, 0, 0), drf.Starttid);
            Assert.Equal(new DateTime(2024, 3, 15, 16, 0, 0), drf.Sluttid);
            Assert.Equal(5400, drf.UtnyttjadTid);
            Assert.Equal(15m, drf.Utnyttjandegrad);
            Assert.Equal(900, drf.Reparationstid);
            var oper = Assert.Single(drf.OperatorInfoList);
            Assert.Equal("Operatör", oper.OperatorName);
            Assert.Equal(new DateTime(2024, 3, 15, 16, 0, 0), Assert.Single(oper.ShiftTimeList).EndTime.Time);
            Assert.Equal(600, oper.UtilizedTimeE0);
        }

        /// <summary>
        /// Bunch stems (231,3) and bunch volume (246,7, without the optional litres 1246,7) held
        /// per species, as the stem counts and volumes are, are summed for the operator; five
        /// login times, the last an open start, give three shifts.
        /// </summary>
        [Fact]
        public void DrfReadsBunchesPerSpeciesAndOpenShift()
        {
            var oper = Assert.Single(new DrfFil(Data("bunches.drf")).OperatorInfoList);

            Assert.Equal(10, oper.NoBunchedStems);
            Assert.Equal(3m, oper.VolumeBunchedStems);
            Assert.Equal(3, oper.ShiftTimeList.Count);
            Assert.Equal(new DateTime(2024, 3, 15, 16, 0, 0), oper.ShiftTimeList[2].StartTime.Time);
        }

        /// <summary>
        /// Each load record (446/447) becomes a load keyed by machine, transport object and load
        /// number, with its volume, delivery place and location; the time from 16/4 to 12/4 is
        /// spread over the loads.
        /// </summary>
        [Fact]
        public void PrlConvertsToFpr()
        {
            var fpr = new PrlToFprConverter().ConvertPrl2Fpr_v2p1(Data("forwarding.prl"));
            var machine = fpr.Machine[0];

            Assert.Equal("752", fpr.ForwardedProductionHeader.CountryCode);
            Assert.Equal("Skogslaget", machine.ObjectDefinition[0].LoggingOrganisation.ContactInformation.LastName);
            Assert.Equal("Grantimmer", ((V2p1.ClassifiedProductDefinitionMachineType)machine.ProductDefinition[0].Item).ProductName);
            var delivery = Assert.Single(machine.DeliveryDefinition);
            Assert.Equal("Sågverket", delivery.DeliveryName);
            Assert.Equal(new[] { "0101", "0102" }, machine.Load.Select(l => l.LoadKey));
            Assert.Equal(new DateTime(2024, 3, 15, 12, 0, 0), machine.Load[0].UnloadingTime);
            var partial = Assert.Single(machine.Load[1].PartialLoad);
            Assert.Equal(8.25m, Assert.Single(partial.LoadVolume).Value);
            Assert.Equal(delivery.DeliveryKey, partial.DeliveryKey);
            Assert.Equal(machine.LocationDefinition[0].LocationKey, partial.LocationKey);
        }

        /// <summary>
        /// The .ktr is converted on loading (LoadHarvestingQualityControlFile); the control-measured
        /// stem comes over with its species, its log's product, length, volume, butt diameter and
        /// the control diameters at their positions.
        /// </summary>
        [Fact]
        public void KtrConvertsToHqc()
        {
            var hqc = new HarvestingQualityControlInterface_v2p1();
            hqc.LoadHarvestingQualityControlFile(Data("control.ktr"));
            var controlValues = (V2p1.ControlValuesType)hqc.HarvestingQualityControl.Machine[0].Items.Single();

            Assert.Equal("Talltimmer", ((V2p1.ClassifiedProductDefinitionMachineType)controlValues.ProductDefinition[0].Item).ProductName);
            var stem = Assert.Single(controlValues.Stem);
            Assert.Equal("17", stem.StemNumber);
            Assert.Equal("1", stem.SpeciesGroupKey);
            var log = Assert.Single(((V2p1.SingleTreeProcessedStemHarvestingQualityControlType)stem.Item).Log);
            Assert.Equal("1", log.ProductKey);
            Assert.Equal(0.1234m, log.LogVolume.Single().Value);
            var measurement = log.LogMeasurement.Single();
            Assert.Equal("430", measurement.LogLength);
            Assert.Equal("260", measurement.LogDiameter.Single(d => d.logDiameterCategory == V2p1.LogDiameterCategoryType.Buttob).Value);
            Assert.Equal(new[] { "250@50", "240@150" }, measurement.ControlLogDiameter.Select(d => d.Value + "@" + d.diameterPosition));
        }

        /// <summary>
        /// A name with å/ä/ö and the latitude are changed and saved, and the product list as the
        /// APT editor's save writes it (AptFileHandler cannot load here: its products and species
        /// hold WPF Visibility fields): the species renamed, a price changed and a second product
        /// added, with its classes closed by its maximum and a cell carrying colour marks and a
        /// bucking criterion. The file reads back with the change, as the editor loads it
        /// (Aptfil.GetAssortments), is written one byte per character, and its closing 991
        /// checksum holds over the bytes before it.
        /// </summary>
        [Fact]
        public void AptChangedAndSaved()
        {
            string path = Path.Combine(Path.GetTempPath(), "classic-" + Guid.NewGuid().ToString("N"), "prices.apt");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Copy(Data("prices.apt"), path);
            try
            {
                var apt = new Aptfil(path);
                apt.ExternalSetVariable(new StanfordVariabel(2, 2, "Gräsö åkrar"));
                apt.ExternalSetVariable(new StanfordVariabel(113, 4, 5912345));
                apt.ExternalSetVariable(new StanfordVariabel(120, 1, new List<string> { "Fura" }));
                apt.ExternalSetVariable(new StanfordVariabel(116, 1, new List<int> { 2 }));
                apt.ExternalSetVariable(new StanfordVariabel(117, 1, new List<int> { 2, 1 }));
                apt.ExternalSetVariable(new StanfordVariabel(118, 1, new List<int> { 2, 1 }));
                apt.ExternalSetVariable(new StanfordVariabel(119, 1, new List<int> { 0, 0 }));
                apt.ExternalSetVariable(new StanfordVariabel(121, 1, new List<string> { "Talltimmer", "Tallmassa" }));
                apt.ExternalSetVariable(new StanfordVariabel(121, 2, new List<string> { "TT", "TM" }));
                apt.ExternalSetVariable(new StanfordVariabel(121, 3, new List<string> { "1", "2" }));
                apt.ExternalSetVariable(new StanfordVariabel(131, 1, new List<int> { 140, 200, 600, 50, 600 }));
                apt.ExternalSetVariable(new StanfordVariabel(132, 1, new List<int> { 370, 430, 550, 300, 550 }));
                apt.ExternalSetVariable(new StanfordVariabel(135, 1, new List<int> { 0, 0, 10 }));
                foreach (var (variable, type) in new[] { (134, 1), (134, 2), (135, 3), (135, 4), (136, 1), (137, 1), (141, 1), (145, 1), (146, 1), (161, 1), (163, 1), (190, 1) })
                {
                    apt.ExternalSetVariable(new StanfordVariabel(variable, type, new List<int> { 1, 1 }));
                }
                apt.ExternalSetVariable(new StanfordVariabel(152, 1, new List<int> { 0, 0, 0, 0, 5 }));
                apt.ExternalSetVariable(new StanfordVariabel(162, 2, new List<int> { 400, 500, 420, 525, 200 }));
                apt.ExternalSetVariable(new StanfordVariabel(190, 2, new List<int> { 0, 0, 0, 0, -2 }));
                Assert.Equal("OK", apt.SaveToFile());

                var saved = new Aptfil(path);
                Assert.Equal("Gräsö åkrar", saved.ApteringsNamn());
                Assert.Equal(new[] { 5912345 }, saved.HamtaStanfordNumeriskVariabel(113, 4));
                Assert.Equal("Fura", saved.GetSpecies().Single().SpeciesName);
                var products = saved.GetAssortments();
                Assert.Equal(new[] { "Talltimmer", "Tallmassa" }, products.Select(p => p.AssortmentName));
                Assert.Equal(525, products[0].PriceMatrix.GetValue(1, 1));
                Assert.Equal(600, products[0].MaxDiameter);
                var added = products[1];
                Assert.Equal(0, added.SpeciesIndex);
                Assert.Equal((300, 50, 550, 600), (added.PriceMatrix.GetLength(0), added.PriceMatrix.GetDiameter(0), added.MaxLength, added.MaxDiameter));
                Assert.Equal((200, 5, -2, 10), (added.PriceMatrix.GetValue(0, 0), added.PriceMatrix.GetColor(0, 0), added.PriceMatrix.GetLimitation(0, 0), added.PriceMatrix.GetLengthOversize(0)));

                byte[] bytes = File.ReadAllBytes(path);
                Assert.Contains((byte)0xE4, bytes);
                string text = Encoding.Latin1.GetString(bytes);
                int at = text.LastIndexOf("~991 ", StringComparison.Ordinal) + 5;
                int sum = bytes.Take(at).Sum(b => (int)b);
                Assert.Equal(((sum + ((sum & 0xC0) / 0x40)) & 0x3F).ToString() + "~", text.Substring(at));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(path), true);
            }
        }

        /// <summary>
        /// The APT editor reads the country (6.1) and the distribution method (198.1) from the
        /// number list when the file holds them as numbers: prices.apt does, and so does a price
        /// list the editor saved, which sets the country as its ISO 3166 number and the method as
        /// text (SaveAptFile) into the variables Aptfil writes as numbers (AptFileHandler cannot
        /// load here; its open and save are followed through NationalityList and Aptfil). The
        /// saved list saves again, and a list with no 6.1, as the editor saved them before, saves
        /// twice and stays whole.
        /// </summary>
        [Fact]
        public void AptCountryAndMethodSavedAsNumbers()
        {
            string path = Path.Combine(Path.GetTempPath(), "classic-" + Guid.NewGuid().ToString("N") + ".apt");
            File.Copy(Data("prices.apt"), path);
            try
            {
                var apt = new Aptfil(path);
                string country = SilviA.Classes.NationalityList.GetCountryCode(apt.ExternalGetVariable(6, 1).NumeriskVardeLista[0]);
                Assert.Equal("SE", country);
                Assert.Equal(new[] { 1 }, apt.ExternalGetVariable(198, 1).NumeriskVardeLista);
                apt.ExternalSetVariable(new StanfordVariabel(6, 1, SilviA.Classes.NationalityList.GetNumericCode(country)?.ToString()));
                apt.ExternalSetVariable(new StanfordVariabel(198, 1, "2"));
                Assert.Equal("OK", apt.SaveToFile());

                var saved = new Aptfil(path);
                Assert.Equal(new[] { 752 }, saved.ExternalGetVariable(6, 1).NumeriskVardeLista);
                Assert.Equal(new[] { 2 }, saved.ExternalGetVariable(198, 1).NumeriskVardeLista);
                Assert.Equal("OK", saved.SaveToFile());
                Assert.Equal("SE", SilviA.Classes.NationalityList.GetCountryCode(new Aptfil(path).ExternalGetVariable(6, 1).NumeriskVardeLista[0]));

                File.WriteAllText(path, File.ReadAllText(Data("prices.apt"), Encoding.Latin1).Replace("6 1 752 ~", ""), Encoding.Latin1);
                Assert.Null(new Aptfil(path).ExternalGetVariable(6, 1));
                Assert.Equal("OK", new Aptfil(path).SaveToFile());
                Assert.Equal("OK", new Aptfil(path).SaveToFile());
                Assert.Equal("Talltimmer", new Aptfil(path).GetAssortments().Single().AssortmentName);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// A price list whose allowed deviation from the distribution is of variant 3 (192,3)
        /// keeps it when saved.
        /// </summary>
        [Fact]
        public void AptDeviationVariantKeptOnSave()
        {
            string path = Path.Combine(Path.GetTempPath(), "classic-" + Guid.NewGuid().ToString("N") + ".apt");
            File.WriteAllText(path, File.ReadAllText(Data("prices.apt"), Encoding.Latin1).Replace("~198 1 1 ~", "~191 1 25 25 25 25 ~192 3 5 ~198 1 1 ~"), Encoding.Latin1);
            try
            {
                Assert.Equal("OK", new Aptfil(path).SaveToFile());
                Assert.Equal(new[] { 5 }, new Aptfil(path).ExternalGetVariable(192, 3)?.NumeriskVardeLista);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// An .stm file opens as a 2.1 HPR: the stems (110 to the next 110) with species, number
        /// and the diameter profile, the decreases of 273 type 3 added up, as far as the stem
        /// length reaches, at their diameter positions, and the grades (bit codes 1 and 4 in the
        /// file) as grade numbers. The production view reads it through the 4.1 schema.
        /// </summary>
        [Fact]
        public void StmOpensAsHpr21()
        {
            var production = new HarvestedProductionInterface_v2p1(Data("stems.stm")).HarvestedProduction;
            Assert.Equal(new[] { "5", "6" }, EvdaNix.Schema.StanForD.StanForD2010.Transform.ToV4p1(production).Machine[0].Stem.Select(s => s.StemNumber));
            var machine = production.Machine[0];
            Assert.Equal(new[] { "Tall", "Gran" }, machine.SpeciesGroupDefinition.Select(s => ((V2p1.SpeciesGroupDefinitionType)s).SpeciesGroupName));
            var stem = machine.Stem[1];
            Assert.Equal("6", stem.StemNumber);
            Assert.Equal("1", stem.SpeciesGroupKey);
            Assert.Equal(new[] { "250@0", "240@10", "230@20" }, ((V2p1.SingleTreeProcessedStemType)stem.Item).StemDiameters.DiameterValue.Select(d => d.Value + "@" + d.diameterPosition));
            Assert.Equal(new[] { "1@0", "3@20" }, ((V2p1.SingleTreeProcessedStemType)stem.Item).StemGrade.Select(g => g.GradeValue.Value + "@" + g.GradeValue.gradeStartPosition));
        }

        /// <summary>
        /// A missing mandatory variable: the operating report without 316/5 is refused, and so is
        /// one that cannot be read; the load file without 446/1 is not converted, and an
        /// instruction without a species count is not saved.
        /// </summary>
        [Fact]
        public void MissingMandatoryVariable()
        {
            var drf = new DrfFil(Data("no3165.drf"));
            Assert.False(drf.FilGodkand);
            Assert.Contains(drf.Messages, m => m.MessageCode == nameof(StandForDNETMessageEnum.ERROR_MISSING_MANDATORY_VARIABLE) && m.Parameters.SequenceEqual(new object[] { 316, 5 }));
            Assert.False(new DrfFil(Data("missing.drf")).FilGodkand);

            var e = Assert.Throws<Exception>(() => new PrlToFprConverter().ConvertPrl2Fpr_v2p1(Data("no446.prl")));
            Assert.Contains("v446_t1", e.Message);

            string path = Path.Combine(Path.GetTempPath(), "classic-" + Guid.NewGuid().ToString("N") + ".apt");
            Assert.Equal("Felaktiga data.", new Aptfil(path).SaveToFile());
            Assert.False(File.Exists(path));
        }

        /// <summary>
        /// A stem without diameters is left out of the HPR that an .stm file opens as.
        /// </summary>
        [Fact]
        public void StemWithoutDiametersIsLeftOut()
        {
            var machine = new HarvestedProductionInterface_v2p1(Data("nodiameters.stm")).HarvestedProduction.Machine[0];

            Assert.Equal("8", Assert.Single(machine.Stem).StemNumber);
        }

        /// <summary>
        /// A .pri without product names (121.1) or product texts (121.2) still converts: its
        /// products take the keys 1..n from the counts in 116 and "XXXX" as name and text.
        /// </summary>
        [Fact]
        public void PriWithoutProductNamesConverts()
        {
            string path = Path.Combine(Path.GetTempPath(), "classic-" + Guid.NewGuid().ToString("N") + ".pri");
            File.WriteAllText(path, File.ReadAllText(Data("production.pri")).Replace("121 1 \nTalltimmer~121 2 \nTT~", ""));
            try
            {
                var machine = PriFil.ConvertPriToHprV2(path).HarvestedProduction.Machine[0];

                var product = (V2p1.ClassifiedProductDefinitionMachineHarvestedProductionType)machine.ProductDefinition.Single(p => p.ProductKey == "1").Item;
                Assert.Equal(("XXXX", "XXXX"), (product.ProductName, product.ProductInfo));
                Assert.Equal("1", Assert.Single(((V2p1.SingleTreeProcessedStemType)Assert.Single(machine.Stem).Item).Log).ProductKey);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// A multi-tree row (265..267 type 2) with a stem count of 2 and no log rows, numbered below
        /// the first single-tree stem, converts to two multi-tree stems without logs in front of it
        /// (the stems are then numbered on from the first).
        /// </summary>
        [Fact]
        public void PriMultiTreeRowWithoutLogsConverts()
        {
            string path = Path.Combine(Path.GetTempPath(), "classic-" + Guid.NewGuid().ToString("N") + ".pri");
            File.WriteAllText(path, File.ReadAllText(Data("production.pri")) + "265 2 3 ~266 2 3 512 513 ~267 2 1 2 5 ~");
            try
            {
                var machine = PriFil.ConvertPriToHprV2(path).HarvestedProduction.Machine[0];

                Assert.Equal(new[] { "5", "6", "7" }, machine.Stem.Select(s => s.StemNumber));
                Assert.IsType<V2p1.SingleTreeProcessedStemType>(machine.Stem[2].Item);
                Assert.All(machine.Stem.Take(2), s => Assert.Null(((V2p1.MultiTreeProcessedStemType)s.Item).Log));
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// A .ktr without a creation date converts; its stem number 270/3 is taken over the tree
        /// number, and a zero control diameter is left out without losing those after it.
        /// </summary>
        [Fact]
        public void KtrStemNumberAndControlDiametersAfterAZero()
        {
            string path = Path.Combine(Path.GetTempPath(), "classic-" + Guid.NewGuid().ToString("N") + ".ktr");
            File.WriteAllText(path, File.ReadAllText(Data("control.ktr"), Encoding.Latin1).Replace("12 4 \n20240315083045~", "").Replace("270 1 17 ~", "270 1 17 ~270 3 42 ~")
                .Replace("372 5 2 ~373 5 250 240 ~374 5 50 150 ~", "372 5 3 ~373 5 250 0 240 ~374 5 50 100 150 ~"), Encoding.Latin1);
            try
            {
                var hqc = new HarvestingQualityControlInterface_v2p1();
                hqc.LoadHarvestingQualityControlFile(path);
                var stem = ((V2p1.ControlValuesType)hqc.HarvestingQualityControl.Machine[0].Items.Single()).Stem.Single();
                var measurement = ((V2p1.SingleTreeProcessedStemHarvestingQualityControlType)stem.Item).Log.Single().LogMeasurement.Single();
                Assert.Equal(("42", "250@50 240@150"), (stem.StemNumber, string.Join(" ", measurement.ControlLogDiameter.Select(d => d.Value + "@" + d.diameterPosition))));
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// A StanForD date of twelve characters, ååååmmddtttt, is read with its four-digit year,
        /// and a file without a save date (12/4) gives no date rather than an exception.
        /// </summary>
        [Fact]
        public void StanForDDatesWithFourDigitYearOrMissing()
        {
            Assert.Equal(new DateTime(2007, 12, 6, 13, 30, 0), StanForDFil.KonverteraStanfordDatumTillDateTime("200712061330"));
            Assert.Equal(DateTime.MinValue, new EvdaNix.StanForD.StanForDUtilities.StanfordProcessing("1 2 \napt~", EvdaNix.StanForD.StanForDUtilities.FileType.APT).GetFileSaveDate());
        }
    }
}
