using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using EvdaNix.StanForD;
using EvdaNix.StanForD.Anonymisering;
using EvdaNix.StanForD.Converters;
using EvdaNix.StanForD.HprYield;
using Xunit;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p0 = EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using V3p4 = EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using V3p5 = EvdaNix.Schema.StanForD.StanForD2010.V3p5;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using V4p0 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using Transform = EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace Tests
{
    /// <summary>
    /// The StanForD 2010 jobs of EvdaNix.StanForD, on the small files in data/003/sf2010: load and
    /// save with StanForD2010Helpers, the version converters, HPR key figures, HprYield results and
    /// the HPR anonymiser.
    /// </summary>
    public class StanForD2010Tests : IDisposable
    {
        private readonly string m_TempDir = Path.Combine(Path.GetTempPath(), "sf2010-" + Guid.NewGuid().ToString("N"));

        public StanForD2010Tests()
        {
            Directory.CreateDirectory(m_TempDir);
        }

        public void Dispose()
        {
            Directory.Delete(m_TempDir, true);
        }

        private static string Data(string name) => Path.Combine(AppContext.BaseDirectory, "data", "003", "sf2010", name);

        /// <summary>
        /// A 3.6 HPR read from disk is saved plain, zipped with ZipAFile and read back both by path
        /// (a name ending in "z" is a zip) and by stream; the version is read from each.
        /// </summary>
        [Fact]
        public void HprLoadsAndSavesPlainAndZipped()
        {
            Assert.Equal("3.6", StanForD2010Helpers.GetStanForD2010FileVersion(Data("production.hpr")));
            var hpr = StanForD2010Helpers.LoadStanForD2010File<V3p6.HarvestedProductionType>(Data("production.hpr"));
            Assert.Equal("M-4711", hpr.Machine[0].MachineKey);

            string plain = Path.Combine(m_TempDir, "saved.hpr");
            Assert.True(StanForD2010Helpers.SaveStanForD2010File(plain, hpr));
            string zipped = StanForD2010Helpers.ZipAFile(plain, Path.Combine(m_TempDir, "saved.hprz"));

            Assert.Equal(StanForD2010VersionEnum.V3P6, StanForD2010Helpers.GetStanForD2010FileVersionEnum(zipped));
            var fromPath = StanForD2010Helpers.LoadStanForD2010File<V3p6.HarvestedProductionType>(zipped);
            V3p6.HarvestedProductionType fromStream;
            using (var stream = File.OpenRead(zipped))
            {
                Assert.Equal("3.6", StanForD2010Helpers.GetStanForD2010FileVersion(stream, true, false));
                fromStream = StanForD2010Helpers.LoadStanForD2010File<V3p6.HarvestedProductionType>(stream, true);
            }

            foreach (var loaded in new[] { fromPath, fromStream })
            {
                var log = ((V3p6.SingleTreeProcessedStemType)loaded.Machine[0].Stem[0].Item).Log[1];
                Assert.Equal("Per", loaded.Machine[0].OperatorDefinition[0].ContactInformation.FirstName);
                Assert.Equal(new[] { 0.15m, 0.20m, 0.15m }, log.LogVolume.Select(v => v.Value));
                Assert.Equal("401", log.LogMeasurement.LogLength);
            }
        }

        /// <summary>
        /// A zipped HPR given as a stream under a ".hprz" name is read once, through the codec.
        /// </summary>
        [Fact]
        public void ZippedHprLoadsFromAStream()
        {
            string zipped = StanForD2010Helpers.ZipAFile(Data("production.hpr"), Path.Combine(m_TempDir, "production.hprz"));
            var hpr = new HarvestedProductionInterface_v3p4();
            using (var stream = File.OpenRead(zipped))
                hpr.LoadHarvestedProductionFile_v3p4(stream, zipped);

            Assert.Equal("M-4711", hpr.HarvestedProduction.Machine[0].MachineKey);
        }

        /// <summary>
        /// Stems read from an HPR (as a simulation reads them) take the bark parameters of their own
        /// species group, and a stem without grade elements is read with no grades.
        /// </summary>
        [Fact]
        public void HprStemsTakeTheirOwnBarkParameters()
        {
            var stems = new HarvestedProductionInterface_v3p6(Data("stems.hpr")).GetStemList(0);

            Assert.Equal(new[] { (250, 500), (100, 300) }, stems.Select(s => (s.VMR1, s.VMR2)));
            Assert.All(stems, s => Assert.Empty(s.QualityList));
        }

        /// <summary>
        /// A 2.1 object instruction opened by ObjectInstructionInterface_v2p1 becomes a 3.6 one
        /// that declares the schema's message type and units, keeps the object's values, each of
        /// its certifications included, and saves; stepped down to 3.5 it still declares oin.
        /// </summary>
        [Fact]
        public void ObjectInstructionConvertsFrom21To36()
        {
            var oin21 = new ObjectInstructionInterface_v2p1();
            oin21.OpenObjectInstruction_v2p1(Data("object21.oin"));

            V3p6.ObjectInstructionType oin36 = ObjectInstructionConverters.ConvertOinFromV2P1ToV3P6(oin21.ObjectInstruction);

            Assert.Equal("3.6", oin36.version);
            Assert.Equal((V3p6.MessageCategoryType.oin, V3p6.AreaUnitType.ha, V3p6.DiameterUnitType.mm, V3p6.LengthUnitType.cm), (oin36.messageType, oin36.areaUnit, oin36.diameterUnit, oin36.lengthUnit));
            Assert.Equal(new DateTime(2021, 3, 1, 8, 0, 0), oin36.ObjectInstructionHeader.CreationDate);
            Assert.Equal("Planering 2.0", oin36.ObjectInstructionHeader.ApplicationVersionCreated);
            var obj = oin36.ObjectDefinition;
            Assert.Equal("Skifte 12", obj.ObjectUserID.Value);
            Assert.Equal("Norrskogen", obj.ObjectName);
            Assert.Equal(new[] { V3p6.ForestCertificationType.PEFC, V3p6.ForestCertificationType.FSC, V3p6.ForestCertificationType.Other, V3p6.ForestCertificationType.None, V3p6.ForestCertificationType.Notknown }, obj.ForestCertification);
            Assert.Equal("Skogsbolaget", obj.ForestOwner.BusinessName);
            Assert.Equal("K-77", obj.ContractNumber.Value);
            Assert.Equal("Byn 1:23", obj.RealEstateIDObject.Value);
            Assert.Equal("2", obj.LoggingForm.LoggingFormCode);
            Assert.Equal("Spara högstubbar", obj.TextToMachine);
            Assert.Equal(new[] { "Tall 43", "Gran 52" }, obj.ProductUserID.Select(p => p.Value));
            Assert.True(StanForD2010Helpers.SaveStanForD2010File(Path.Combine(m_TempDir, "object36.oin"), oin36));
            Assert.Equal("oin", ObjectInstructionConverters.ConvertOinFromV3P6ToV3P5(oin36).messageType.ToString());
        }

        /// <summary>
        /// A 2.1 object instruction whose sub-objects leave out the optional logging form, real
        /// estate ID and (the second) user ID becomes a 3.6 one, as the 3.6 OIN editor opens it,
        /// with both sub-objects and without those elements.
        /// </summary>
        [Fact]
        public void ObjectInstructionWithBareSubObjectsConvertsFrom21To36()
        {
            var oin21 = new ObjectInstructionInterface_v2p1();
            oin21.OpenObjectInstruction_v2p1(Data("object21subobjects.oin"));

            V3p6.ObjectInstructionType oin36 = ObjectInstructionConverters.ConvertOinFromV2P1ToV3P6(oin21.ObjectInstruction);

            var subObjects = oin36.ObjectDefinition.SubObject;
            Assert.Equal(new[] { "Norra delen", "Södra delen" }, subObjects.Select(s => s.SubObjectName));
            Assert.Equal(new[] { "Avd 1", null }, subObjects.Select(s => s.SubObjectUserID?.Value));
            Assert.All(subObjects, s => Assert.Null(s.LoggingForm));
            Assert.All(subObjects, s => Assert.Null(s.RealEstateIDSubObject));
        }

        /// <summary>
        /// The bare country code of a 3.3 product or object instruction is labelled with the
        /// schema's ISO 3166 scheme in 3.4 and keeps that label in 3.5.
        /// </summary>
        [Fact]
        public void CountryCodeIsLabelledIso3166From33On()
        {
            var header = new V3p3.MessageHeaderType { CountryCode = "SWE" };
            var pin34 = ProductInstructionConverters.ConvertPinFromV3P3ToV3P4(new V3p3.ProductInstructionType { ProductInstructionHeader = header, ProductDefinition = new V3p3.ProductDefinitionProductInstructionType[0] });
            var oin34 = ObjectInstructionConverters.ConvertOinFromV3P3ToV3P4(new V3p3.ObjectInstructionType { ObjectInstructionHeader = header, ObjectDefinition = new V3p3.ObjectDefinitionObjectInstructionType() });

            Assert.All(new[] { pin34.ProductInstructionHeader.CountryCode, oin34.ObjectInstructionHeader.CountryCode }, code => Assert.Equal((V3p4.CountryCodeCategoryType.ISO3166, "SWE"), (code.countryCodeCategory, code.Value)));
            Assert.Equal(V3p5.CountryCodeCategoryType.ISO3166, ObjectInstructionConverters.ConvertOinFromV3P4ToV3P5(oin34).ObjectInstructionHeader.CountryCode.countryCodeCategory);
        }

        /// <summary>
        /// A 3.6 forwarding object instruction goes down the step converters to 3.0, as the
        /// forwarding screen saves it, with the object, deliveries and locations kept.
        /// </summary>
        [Fact]
        public void ForwardingObjectInstructionConvertsFrom36To30()
        {
            var foi = new ForwardingObjectInstruction_v3p6();
            foi.Load(Data("forwarding36.foi"));

            V3p0.ForwardingObjectInstructionType foi30 = ForwardingObjectInstructionConverters.ConvertFoiFromV3p1toV3p0(ForwardingObjectInstructionConverters.ConvertFoiFromV3p2toV3p1(ForwardingObjectInstructionConverters.ConvertFoiFromV3p3toV3p2(ForwardingObjectInstructionConverters.ConvertFoiFromV3p4toV3p3(ForwardingObjectInstructionConverters.ConvertFoiFromV3p5toV3p4(ForwardingObjectInstructionConverters.ConvertFoiFromV3p6toV3p5(foi.ForwardingObjectInstruction))))));

            Assert.Equal("3.0", foi30.version);
            Assert.Equal(new DateTime(2021, 3, 1, 8, 0, 0), foi30.ForwardingObjectInstructionHeader.CreationDate);
            Assert.Equal("Planering 2.0", foi30.ForwardingObjectInstructionHeader.ApplicationVersionCreated);
            var obj = foi30.ObjectDefinition;
            Assert.Equal("Skifte 7", obj.ObjectUserID.Value);
            Assert.Equal("Södra skiftet", obj.ObjectName);
            Assert.Equal("K-78", obj.ContractNumber.Value);
            Assert.Equal("Kör på tjäle", obj.TextToMachine);
            Assert.Equal(new[] { "L1", "L2" }, obj.DeliveryUserID.Select(d => d.Value));
            Assert.Equal(new[] { "V1" }, obj.LocationUserID.Select(l => l.Value));
            Assert.Equal("Vägkanten", foi30.LocationDefinition.Single().LocationName);
            Assert.True(StanForD2010Helpers.SaveStanForD2010File(Path.Combine(m_TempDir, "forwarding30.foi"), foi30));
        }

        /// <summary>
        /// A new 3.6 forwarding delivery instruction saved under a bare file name, as the 3.6 FDI
        /// editor's default name (the delivery ID + ".xml"), is written in the current folder and
        /// reads back as a 3.6 fdi message.
        /// </summary>
        [Fact]
        public void ForwardingDeliveryInstructionSavesUnderABareFileName()
        {
            string name = "fdi-" + Guid.NewGuid().ToString("N") + ".xml";
            var fdi = new ForwardingDeliveryInstruction_v3p6();
            fdi.New();
            try
            {
                fdi.SaveAs(name);

                var saved = StanForD2010Helpers.LoadStanForD2010File<V3p6.ForwardingDeliveryInstructionType>(Path.GetFullPath(name));
                Assert.Equal(("3.6", V3p6.MessageCategoryType.fdi), (saved.version, saved.messageType));
            }
            finally
            {
                File.Delete(name);
            }
        }

        /// <summary>
        /// Key figures per species from the HPR and the key-figure settings: timber and wood-fault
        /// logs by product code above the diameter limit, manual cuts, and the median top diameter
        /// of the last cut.
        /// </summary>
        [Fact]
        public void HprKeyFiguresFollowTheDefinition()
        {
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var hpr = new HarvestedProductionInterface_v3p6(Data("production.hpr"));
            hpr.LoadKeyFigureDefinition(File.ReadAllText(Data("keyfigures.xml")));

            var tall = hpr.GetKeyFigureDtos().Result.Single();
            CultureInfo.CurrentCulture = culture;

            Assert.Equal("SE1_Tall", tall.SpeciesGroupUserId);
            Assert.Equal((2, 3, 2), (tall.NumberOfStems, tall.NumberOfLogs, tall.NumberOfTimberLogs));
            Assert.Equal((0.62m, 0.50m, 0.25m), (tall.M3SobVolume, tall.M3SubVolume, tall.AvgStemM3sub));
            Assert.Equal("80 %", tall.TimberPartOfTotalVolume);
            Assert.Equal(("33 %", "50 %", "0 %"), (tall.PartManualCuts, tall.PartManualCutsInTimberLogs, tall.PartManualCutsInTimberRootLogs));
            Assert.Equal(("20 %", "20 %", "29 %"), (tall.PartDamageInTotalVolume, tall.PartDamageInTimberVolume, tall.PartDamageOnRootLogsInTimberVolume));
            Assert.Equal(("190", "180"), (tall.TopDiameterLastCut, tall.TopDiameterLastTimberCut));
        }

        /// <summary>
        /// Key figures of a production without products are empty; a stem whose operator has no
        /// definition still counts, under its own operator key.
        /// </summary>
        [Fact]
        public async Task KeyFiguresWithoutProductsOrOperator()
        {
            var empty = new HarvestedProductionInterface_v3p6(Data("stems.hpr"));
            empty.LoadKeyFigureDefinition(File.ReadAllText(Data("keyfigures.xml")));
            Assert.Empty(await empty.GetKeyFigureDtos());

            var hpr = new HarvestedProductionInterface_v3p6(Data("production.hpr"));
            hpr.LoadKeyFigureDefinition(File.ReadAllText(Data("keyfigures.xml")));
            hpr.HarvestedProduction.Machine[0].Stem[1].OperatorKey = "8";
            Assert.Equal(new[] { "7", "8" }, (await hpr.GetDriverKeyFigureDtos()).Select(d => d.OperatorKey));
        }

        /// <summary>
        /// An HprYield 0.10 result, plain or gzip, gives the sub volume per product summed over
        /// species and diameter classes, without the "Totalt" row.
        /// </summary>
        [Theory]
        [InlineData("hpryield.xml")]
        [InlineData("hpryield.xml.gz")]
        public void HprYieldGivesVolumePerProduct(string file)
        {
            var yield = new HprYieldInterface_v0p10(Data(file));

            var volumes = yield.GetVolumePerProduct().Volume.Select(v => $"{v.Product} {v.VolumeM3fub.ToString(CultureInfo.InvariantCulture)}");

            Assert.Equal(new[] { "Timmer 3.5", "Massaved 1.25" }, volumes);
        }

        /// <summary>
        /// The chosen fields are blanked or replaced, stems follow the renumbered operator, and
        /// fields whose flag is off are kept.
        /// </summary>
        [Fact]
        public void HprAnonymizerBlanksTheChosenFields()
        {
            Stream result;
            using (var settings = File.OpenRead(Data("anonymisering.xml")))
            using (var hprFile = File.OpenRead(Data("production.hpr")))
            {
                result = Anonymizer.Create(settings, "hpr").Anonymize(hprFile, "Test 1.0");
            }

            var hpr = StanForD2010Helpers.LoadStanForD2010File<V3p6.HarvestedProductionType>(result, false);
            var machine = hpr.Machine[0];
            Assert.Equal("Test 1.0", hpr.HarvestedProductionHeader.ApplicationVersionModified);
            Assert.Equal(("Anonymiserad_1", "Anonymiserad_1"), (machine.MachineKey, machine.MachineUserID.Value));
            Assert.Equal(("1", "Anonymiserad_1"), (machine.OperatorDefinition[0].OperatorKey, machine.OperatorDefinition[0].OperatorUserID.Value));
            Assert.Null(machine.OperatorDefinition[0].ContactInformation);
            Assert.Equal(new[] { "1", "1" }, machine.Stem.Select(s => s.OperatorKey));
            Assert.Null(machine.Stem[0].StemCoordinates);
            Assert.Equal(new[] { "Anonymiserad_1", "Anonymiserad_2" }, machine.ProductDefinition.Select(p => ((V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType)p.Item).ProductName));
            Assert.Null(machine.ObjectDefinition[0].ForestOwner);

            Assert.Equal(("Ägare 3", "ABC123", "Anna"), (machine.MachineOwnerID, machine.RegistrationNumber, machine.MachineOwner.FirstName));
            Assert.Equal("010", ((V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType)machine.ProductDefinition[0].Item).ProductInfo.Value);
            Assert.Equal("Norrskogen", machine.ObjectDefinition[0].ObjectName);
        }

        /// <summary>
        /// Zip is chosen by the caller's flag for a stream and by a trailing "z" for a path: a zip
        /// read as plain, or a plain file named .hprz, gives no message and no version.
        /// </summary>
        [Fact]
        public void ZipRuleDecidesHowAMessageIsRead()
        {
            string zipped = StanForD2010Helpers.ZipAFile(Data("production.hpr"), Path.Combine(m_TempDir, "production.hprz"));
            using (var stream = File.OpenRead(zipped))
            {
                Assert.Equal("", StanForD2010Helpers.GetStanForD2010FileVersion(stream, false, false));
                Assert.Null(StanForD2010Helpers.LoadStanForD2010File<V3p6.HarvestedProductionType>(stream, false));
            }

            string plainNamedZip = Path.Combine(m_TempDir, "plain.hprz");
            File.Copy(Data("production.hpr"), plainNamedZip);
            Assert.Null(StanForD2010Helpers.LoadStanForD2010File<V3p6.HarvestedProductionType>(plainNamedZip));
            Assert.Equal(StanForD2010VersionEnum.Unknown, StanForD2010Helpers.GetStanForD2010FileVersionEnum(plainNamedZip));
        }

        /// <summary>
        /// Version texts outside the known list: "2.0" is read as 2.1 and "3.7" as Unknown, while
        /// the anonymiser goes by the major version and refuses 4.x, for which it has no model.
        /// </summary>
        [Theory]
        [InlineData("2.0", StanForD2010VersionEnum.V2P1, true)]
        [InlineData("3.7", StanForD2010VersionEnum.Unknown, true)]
        [InlineData("4.1", StanForD2010VersionEnum.V4P1, false)]
        public void VersionTextsDecideTheModel(string version, StanForD2010VersionEnum expected, bool anonymizable)
        {
            string file = Path.Combine(m_TempDir, "message.hpr");
            File.WriteAllText(file, $"<HarvestedProduction xmlns=\"urn:skogforsk:stanford2010\" version=\"{version}\" />");

            Assert.Equal(expected, StanForD2010Helpers.GetStanForD2010FileVersionEnum(file));
            using (var settings = File.OpenRead(Data("anonymisering.xml")))
            using (var hprFile = File.OpenRead(file))
            {
                var anonymizer = Anonymizer.Create(settings, "hpr");
                Assert.Equal(anonymizable, Record.Exception(() => anonymizer.Anonymize(hprFile, "Test 1.0")) == null);
            }
        }

        /// <summary>
        /// The message type is matched case-sensitively: "hqc" has an anonymiser, "HPR" has none.
        /// </summary>
        [Fact]
        public void AnonymizerMatchesTheMessageTypeExactly()
        {
            using (var settings = File.OpenRead(Data("anonymisering.xml")))
            {
                Assert.IsType<HqcAnonymizer>(Anonymizer.Create(settings, "hqc"));
                settings.Position = 0;
                Assert.Contains("'HPR'", Assert.Throws<Exception>(() => Anonymizer.Create(settings, "HPR")).Message);
            }
        }

        /// <summary>
        /// Key figures need a loaded definition; an empty settings text loads none.
        /// </summary>
        [Fact]
        public async Task KeyFiguresNeedADefinition()
        {
            var hpr = new HarvestedProductionInterface_v3p6(Data("production.hpr"));
            hpr.LoadKeyFigureDefinition(" ");

            var error = await Assert.ThrowsAsync<Exception>(() => hpr.GetKeyFigureDtos());
            Assert.Contains(nameof(hpr.LoadKeyFigureDefinition), error.Message);
        }

        /// <summary>
        /// Products are loaded from a 2.1 object instruction that names none (a new one, saved):
        /// the load succeeds.
        /// </summary>
        [Fact]
        public void ProductsLoadFromAnObjectInstructionWithoutProducts()
        {
            string oin = Path.Combine(m_TempDir, "object.oin");
            new ObjectInstructionInterface_v2p1().SaveObjectInstruction_v2p1(oin);

            Assert.True(new ProductInstructionInterface_v2p1().LoadProductsFromOin(oin));
        }

        /// <summary>
        /// A 3.0 object instruction names products A and B; its folder holds a .pin with A and a
        /// .pin without definitions. A is taken, the empty file is passed over, and the missing B
        /// is reported.
        /// </summary>
        [Fact]
        public void ProductsLoadPastAPinWithoutDefinitions()
        {
            var oin = new ObjectInstructionInterface_v3p0();
            oin.ObjectInstruction.ObjectDefinition.ProductUserID = new[] { new V3p0.UserIDType { Value = "A" }, new V3p0.UserIDType { Value = "B" } };
            oin.SaveObjectInstruction_v3p0(Path.Combine(m_TempDir, "object.oin"));
            var pins = new ProductInstructionInterface_v3p0();
            pins.NewProductInstructionInterface_v3p0();
            pins.SaveProductInstruction(Path.Combine(m_TempDir, "empty.pin"));
            pins.AddProduct(new V3p0.ProductDefinitionProductInstructionType { ProductUserID = new V3p0.UserIDType { Value = "A" } });
            pins.SaveProductInstruction(Path.Combine(m_TempDir, "a.pin"));

            var pin = new ProductInstructionInterface_v3p0();
            pin.NewProductInstructionInterface_v3p0();
            Assert.Equal("Product missing", Assert.Throws<Exception>(() => pin.LoadProductsFromOin(Path.Combine(m_TempDir, "object.oin"))).Message);
            Assert.Equal("A", pin.GetProduct("A").ProductUserID.Value);
        }

        /// <summary>
        /// A species group instruction queued with AddObject in a 4.0 envelope is in the saved
        /// file and comes back out of it through the generic message extractor.
        /// </summary>
        [Fact]
        public void EnvelopeKeepsTheAddedMessages()
        {
            string path = Path.Combine(m_TempDir, "groups.env");
            var envelope = new StanForD2010EnvelopeInterface_v4p0();
            envelope.AddObject(new V4p0.SpeciesGroupInstructionType { version = "4.0" }, "groups.spi");
            envelope.SaveStanForD2010Envelope(path);

            var saved = StanForD2010Helpers.LoadStanForD2010File<V4p0.StanForD2010EnvelopeType>(path);
            var messages = StanForD2010EnvelopeInterface.GetMessagesFromEnvelope<V4p0.SpeciesGroupInstructionType>(saved);
            Assert.Equal("4.0", Assert.Single(messages).version);
        }

        /// <summary>
        /// A 3.6 species group instruction grown from one group to two gets a second group that can
        /// be given an ID and found by it.
        /// </summary>
        [Fact]
        public void GrownSpeciesGroupInstructionCanBeFilledIn()
        {
            var spi = new SpeciesGroupInstructionClass_v3p6();
            spi.SetNumberOfSpecieGroups(1);
            spi.SetNumberOfSpecieGroups(2);
            var groups = spi.SpeciesGroupInstruction.SpeciesGroupDefinition;
            groups[0].SpeciesGroupUserID = new V3p6.UserIDType { Value = "1" };
            groups[1].SpeciesGroupUserID = new V3p6.UserIDType { Value = "2" };

            Assert.Same(groups[1], spi.GetSpeciesGroupInstruction("2"));
        }

        /// <summary>
        /// Stepped up from 2.1, a species group keeps its Scots pine bark category, and each step
        /// keeps the method of a butt-end extrapolation that has a function but no table, and
        /// declares the spi message type.
        /// </summary>
        [Fact]
        public void SpeciesGroupStepsKeepTheExtrapolationMethodWithoutATable()
        {
            var v21 = SpeciesGroup21(new V2p1.BarkFunctionSpeciesGroupInstructionType { barkFunctionCategory = V2p1.BarkFunctionCategoryType.Skogforsk2004Scotspine, Item = new V2p1.Skogforsk2004ScotsPineType() });
            v21.SpeciesGroupDefinition[0].ButtEndProfileExtrapolation = new V2p1.ButtEndProfileExtrapolationSpeciesGroupInstructionType
            {
                buttEndProfileExtrapolationMethod = V2p1.ButtEndProfileExtrapolationMethodType.Both,
                ButtEndProfileExtrapolationFunction = new V2p1.ButtEndProfileExtrapolationFunctionType { Parameter = new V2p1.ButtEndProfileExtrapolationFunctionParameterType[0] }
            };

            var v30 = SpeciesGroupInstructionConverters.ConvertSpiFromV2P1ToV3P0(v21);
            Assert.Equal(V3p0.BarkFunctionCategoryType.Skogforsk2004Scotspine, v30.SpeciesGroupDefinition[0].BarkFunction.barkFunctionCategory);
            Assert.Equal("Both", Method(v30));
            var v31 = SpeciesGroupInstructionConverters.ConvertSpiFromV3P0ToV3P1(v30);
            Assert.Equal("FinnishMetla", Method(SpeciesGroupInstructionConverters.ConvertSpiFromV3P1ToV3P0(SetMethod(v31, "FinnishMetla"))));
            var v32 = SpeciesGroupInstructionConverters.ConvertSpiFromV3P1ToV3P2(SetMethod(v31, "HeightFunction"));
            Assert.Equal("HeightFunction", Method(v32));
            var v33 = SpeciesGroupInstructionConverters.ConvertSpiFromV3P2ToV3P3(SetMethod(v32, "TapeOLinnBark"));
            Assert.Equal("TapeOLinnBark", Method(v33));
            var v34 = SpeciesGroupInstructionConverters.ConvertSpiFromV3P3ToV3P4(SetMethod(v33, "ConstantDifference"));
            Assert.Equal("ConstantDifference", Method(v34));
            var v35 = SpeciesGroupInstructionConverters.ConvertSpiFromV3P4ToV3P5(SetMethod(v34, "taper"));
            Assert.Equal("taper", Method(v35));
            var v36 = SpeciesGroupInstructionConverters.ConvertSpiFromV3P5ToV3P6(SetMethod(v35, "Function"));
            Assert.Equal("function", Method(v36));
            Assert.All(new object[] { v31.messageType, v32.messageType, v33.messageType, v34.messageType, v35.messageType, v36.messageType }, type => Assert.Equal("spi", type.ToString()));

            // The method enums differ between versions, so the method is read and set by name.
            static dynamic Extrapolation(object spi) => ((dynamic)spi).SpeciesGroupDefinition[0].ButtEndProfileExtrapolation;
            static string Method(object spi) => Extrapolation(spi).buttEndProfileExtrapolationMethod.ToString();
            static T SetMethod<T>(T spi, string method)
            {
                var extrapolation = Extrapolation(spi);
                extrapolation.buttEndProfileExtrapolationMethod = (dynamic)Enum.Parse(extrapolation.buttEndProfileExtrapolationMethod.GetType(), method);
                return spi;
            }
        }

        /// <summary>
        /// A Swedish Zacco species group keeps its bark category, and the method and coefficients
        /// of its butt-end extrapolation table, up from 2.1 to 3.6 and back down.
        /// </summary>
        [Fact]
        public void SpeciesGroupStepsKeepTheSwedishZaccoBarkCategoryAndTheExtrapolationTable()
        {
            var v21 = SpeciesGroup21(new V2p1.BarkFunctionSpeciesGroupInstructionType { barkFunctionCategory = V2p1.BarkFunctionCategoryType.SwedishZacco, Item = new V2p1.SwedishZaccoType { ConstantA = 1, FactorB = 2 } });
            v21.SpeciesGroupDefinition[0].ButtEndProfileExtrapolation = new V2p1.ButtEndProfileExtrapolationSpeciesGroupInstructionType
            {
                buttEndProfileExtrapolationMethod = V2p1.ButtEndProfileExtrapolationMethodType.ExtrapolationTable,
                ButtEndProfileExtrapolationTable = new[] { new V2p1.ExtrapolationCoefficientType { diameterClass = "2", distanceClass = "3", Value = 4 } }
            };

            var v36 = SpeciesGroupInstructionConverters.ConvertSpiFromV2P1ToV3P6(v21);
            Assert.Equal(V3p6.BarkFunctionCategoryType.SwedishZacco, v36.SpeciesGroupDefinition[0].BarkFunction.barkFunctionCategory);
            Assert.Equal(V3p6.ButtEndProfileExtrapolationMethodType.ExtrapolationTable, v36.SpeciesGroupDefinition[0].ButtEndProfileExtrapolation.buttEndProfileExtrapolationMethod);
            var back = SpeciesGroupInstructionConverters.ConvertSpiFromV3P6ToV2P1(v36);
            Assert.Equal(V2p1.BarkFunctionCategoryType.SwedishZacco, back.SpeciesGroupDefinition[0].BarkFunction.barkFunctionCategory);
            var extrapolation = back.SpeciesGroupDefinition[0].ButtEndProfileExtrapolation;
            Assert.Equal(V2p1.ButtEndProfileExtrapolationMethodType.ExtrapolationTable, extrapolation.buttEndProfileExtrapolationMethod);
            Assert.Equal(4m, Assert.Single(extrapolation.ButtEndProfileExtrapolationTable).Value);
        }

        /// <summary>
        /// The products of a classic price list go into an HPR with every grade their quality bits
        /// (141 type 1) permit, the highest included: quality 3 permits grades 1 and 2.
        /// </summary>
        [Fact]
        public void HprProductsKeepTheirHighestPermittedGrade()
        {
            var hpr = new HarvestedProductionInterface_v3p5();
            hpr.AddMachine();
            hpr.AddAssortments(0, new Aptfil(Path.Combine(AppContext.BaseDirectory, "data", "006", "prices.apt")).GetAssortments());

            var grades = hpr.HarvestedProduction.Machine[0].ProductDefinition.Select(p => string.Join(",", ((V3p5.ClassifiedProductDefinitionMachineHarvestedProductionType)p.Item).PermittedGradesDefinition.PermittedGradeNumber));
            Assert.Equal(new[] { "1", "1,2", "1", "1,2" }, grades);
        }

        /// <summary>
        /// A 3.6 production's products priced by top diameter are classed and valued by that
        /// diameter on their own side of the bark: Top ob over bark, Top ub under bark.
        /// </summary>
        [Fact]
        public async Task HprProductsAreClassedByTheirOwnTopDiameter()
        {
            string path = Path.Combine(m_TempDir, "underbark.hpr");
            File.WriteAllText(path, File.ReadAllText(Data("production.hpr")).Replace("<DiameterUnderBark>false", "<DiameterUnderBark>true").Replace(">260</LogDiameter>", ">260</LogDiameter><LogDiameter logDiameterCategory=\"Top ub\">190</LogDiameter>"));

            Assert.Equal(new[] { 125m, 20m }, (await new HarvestedProductionInterface_v3p6(Data("production.hpr")).GetProductionPerProductDtos()).Select(p => p.Value));
            Assert.Equal(new[] { "100", "100" }, (await new HarvestedProductionInterface_v3p6(path).GetProductionPerProductDtos())[0].MatrixData.Where(m => m.NumberOfLogs > 0).Select(m => m.Diameter));
        }

        /// <summary>
        /// A log of an HPR read for a simulation takes its over-bark top diameter from Top ob and
        /// its under-bark one from Top ub.
        /// </summary>
        [Fact]
        public void HprLogsKeepTheirTopDiametersOverAndUnderBark()
        {
            string path = Path.Combine(m_TempDir, "logs.hpr");
            File.WriteAllText(path, File.ReadAllText(Data("stems.hpr")).Replace("</StemDiameters>", "</StemDiameters><Log><LogKey>1</LogKey><ProductKey>1</ProductKey><LogVolume logVolumeCategory=\"m3sob\">0.3</LogVolume><LogMeasurement><LogDiameter logDiameterCategory=\"Top ob\">200</LogDiameter><LogDiameter logDiameterCategory=\"Top ub\">180</LogDiameter><LogLength>400</LogLength></LogMeasurement></Log>"));

            var log = new HarvestedProductionInterface_v3p6(path).GetStemList(0)[0].UtfallMaskin1.GetLog(0);
            Assert.Equal((200, 180), (log.TopDiaOb, log.TopDiaUb));
        }

        /// <summary>
        /// An HPR whose logs leave out the optional cutting category gives its key figures, with
        /// no manual cuts, read as 3.6 and as 2.1 (its stems marked as the 2.1 writer marks them).
        /// </summary>
        [Fact]
        public async Task HprWithoutCuttingCategoriesGivesItsKeyFigures()
        {
            string path36 = Path.Combine(m_TempDir, "production36.hpr"), path21 = Path.Combine(m_TempDir, "production21.hpr");
            var production21 = Transform.ToV2p1(V4p1.HarvestedProductionType.Deserialize(Data("production.hpr"), true, null));
            Array.ForEach(production21.Machine[0].Stem, s => s.ProcessingCategory = V2p1.ProcessingCategoryType.UPROCESSED);
            production21.Serialize(path21);
            foreach (var (from, to) in new[] { (Data("production.hpr"), path36), (path21, path21) })
                File.WriteAllText(to, Regex.Replace(File.ReadAllText(from), "<CuttingCategory>.*?</CuttingCategory>", "", RegexOptions.Singleline));
            var hpr36 = new HarvestedProductionInterface_v3p6(path36);
            var hpr21 = new HarvestedProductionInterface_v2p1(path21);
            hpr36.LoadKeyFigureDefinition(File.ReadAllText(Data("keyfigures.xml")));
            hpr21.LoadKeyFigureDefinition(File.ReadAllText(Data("keyfigures.xml")));

            Assert.Equal("0 %", (await hpr36.GetKeyFigureDtos()).Single().PartManualCuts);
            Assert.Equal("0 %", (await hpr21.GetKeyFigureDtos()).Single().PartManualCuts);
        }

        /// <summary>
        /// A report from another machine, added twice, adds its stems once, keyed with its machine
        /// key in front, as 2.1, 3.5 and 3.6.
        /// </summary>
        [Fact]
        public void HprFromAnotherMachineAddsItsStemsOnce()
        {
            var production = V4p1.HarvestedProductionType.Deserialize(Data("production.hpr"), true, null);
            string[] Write(string name, Action<string> save)
            {
                string own = Path.Combine(m_TempDir, name + ".hpr"), other = Path.Combine(m_TempDir, name + "other.hpr");
                save(own);
                File.WriteAllText(other, File.ReadAllText(own).Replace("<MachineKey>M-4711<", "<MachineKey>M-9<"));
                return new[] { own, other };
            }
            string[] p21 = Write("21", p => Transform.ToV2p1(production).Serialize(p)), p35 = Write("35", p => Transform.ToV3p5(production).Serialize(p)), p36 = Write("36", p => File.Copy(Data("production.hpr"), p));
            var hpr21 = new HarvestedProductionInterface_v2p1(p21[0]);
            var hpr35 = new HarvestedProductionInterface_v3p5(p35[0]);
            var hpr36 = new HarvestedProductionInterface_v3p6(p36[0]);
            for (int i = 0; i < 2; i++)
            {
                hpr21.AddHpr(p21[1]);
                hpr35.AddHpr(p35[1]);
                hpr36.AddHpr(p36[1]);
            }

            string[] expected = { "1", "2", "M-9_1", "M-9_2" };
            Assert.Equal(expected, hpr21.HarvestedProduction.Machine[0].Stem.Select(s => s.StemKey));
            Assert.Equal(expected, hpr35.HarvestedProduction.Machine[0].Stem.Select(s => s.StemKey));
            Assert.Equal(expected, hpr36.HarvestedProduction.Machine[0].Stem.Select(s => s.StemKey));
        }

        /// <summary>
        /// A stem without logs is passed over in the production per product, and a report from
        /// another machine with such a stem is added, as 3.6.
        /// </summary>
        [Fact]
        public async Task HprStemWithoutLogsIsPassedOver()
        {
            string path = Path.Combine(m_TempDir, "nologs.hpr");
            File.WriteAllText(path, Regex.Replace(File.ReadAllText(Data("production.hpr")), "(<DBH>240</DBH>).*?(</SingleTreeProcessedStem>)", "$1$2", RegexOptions.Singleline).Replace("<MachineKey>M-4711<", "<MachineKey>M-9<"));
            var hpr = new HarvestedProductionInterface_v3p6(Data("production.hpr"));
            hpr.AddHpr(path);

            Assert.Equal(new[] { 125m }, (await new HarvestedProductionInterface_v3p6(path).GetProductionPerProductDtos()).Select(p => p.Value));
            Assert.Equal(new[] { "1", "2", "M-9_1", "M-9_2" }, hpr.HarvestedProduction.Machine[0].Stem.Select(s => s.StemKey));
        }

        /// <summary>
        /// A new 3.0 quality control report is saved as version 3.0.
        /// </summary>
        [Fact]
        public void NewHqc30IsSavedAs30()
        {
            var hqc = new HarvestingQualityControlInterface_v3p0();
            hqc.InitHarvestingQualityControlHeader();
            string path = Path.Combine(m_TempDir, "control.hqc");

            Assert.True(StanForD2010Helpers.SaveStanForD2010File(path, hqc.HarvestingQualityControl));
            Assert.Equal(StanForD2010VersionEnum.V3P0, StanForD2010Helpers.GetStanForD2010FileVersionEnum(path));
        }

        /// <summary>
        /// A 2.1 species group instruction with one group that holds the given bark function and
        /// the parts every conversion step reads.
        /// </summary>
        private static V2p1.SpeciesGroupInstructionType SpeciesGroup21(V2p1.BarkFunctionSpeciesGroupInstructionType barkFunction) => new V2p1.SpeciesGroupInstructionType
        {
            SpeciesGroupDefinition = new[]
            {
                new V2p1.SpeciesGroupDefinitionSpeciesGroupInstructionType
                {
                    SpeciesGroupModificationDate = new V2p1.ModificationDateType(),
                    SpeciesGroupUserID = new V2p1.UserIDType { Value = "1" },
                    DBHHeight = new V2p1.DBHHeightType(),
                    Grades = new V2p1.GradesType { Grade = new V2p1.GradeType[0] },
                    BarkFunction = barkFunction
                }
            }
        };
    }
}
