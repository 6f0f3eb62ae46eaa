using System;
using System.IO;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010;
using Xunit;
using Common = EvdaNix.Schema.StanForD.StanForD2010.Common;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using V4p0 = EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace Tests
{
    /// <summary>
    /// The jobs of EvdaNix.Schema.StanForD on the small harvested production files in data/002:
    /// read and write a message, probe a file's version and type, convert between versions and
    /// merge reports of one machine.
    /// </summary>
    public class SchemaTests : IDisposable
    {
        private readonly string m_TempDir = Path.Combine(Path.GetTempPath(), "schema-" + Guid.NewGuid().ToString("N"));

        public SchemaTests()
        {
            Directory.CreateDirectory(m_TempDir);
        }

        public void Dispose()
        {
            Directory.Delete(m_TempDir, true);
        }

        private static string Data(string name) => Path.Combine(AppContext.BaseDirectory, "data", "002", name);

        /// <summary>
        /// A 3.6 HPR is read, written to a string and read from it again; the second reading
        /// writes the same XML as the first.
        /// </summary>
        [Fact]
        public void Hpr36ReadsAndWritesBack()
        {
            var hpr = V3p6.HarvestedProductionType.Deserialize(Data("hpr36.hpr"), true, null);
            var machine = hpr.Machine.Single();
            var log = ((V3p6.SingleTreeProcessedStemType)machine.Stem.Single().Item).Log.Single();
            Assert.Equal("7", machine.MachineKey);
            Assert.Equal("Timmer", ((V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType)machine.ProductDefinition.Single().Item).ProductName);
            Assert.Equal(new[] { 0.25m, 0.2m }, log.LogVolume.Select(v => v.Value));
            Assert.Equal("490", log.LogMeasurement.LogLength);

            string xml = hpr.SerializeToString();
            Assert.Equal(xml, V3p6.HarvestedProductionType.DeserializeFromString(xml).SerializeToString());
        }

        /// <summary>
        /// A 4.1 HPR is written to a file and read back with the same values.
        /// </summary>
        [Fact]
        public void Hpr41WritesToFileAndReadsBack()
        {
            var hpr = V4p1.HarvestedProductionType.Deserialize(Data("hpr41.hpr"), true, null);
            string path = Path.Combine(m_TempDir, "saved.hpr");
            hpr.Serialize(path);

            var saved = V4p1.HarvestedProductionType.Deserialize(path, true, null);
            var stems = saved.Machine.Single().Stem;
            var log = ((V4p1.SingleTreeProcessedStemType)stems[0].Item).Log.Single();
            Assert.Equal(new ulong[] { 1, 2 }, stems.Select(s => s.StemKey));
            Assert.Equal(0.2m, log.LogVolume.Single().Value);
            Assert.Equal(490m, log.LogMeasurement.LogLength);
            Assert.Equal(hpr.SerializeToString(), saved.SerializeToString());
        }

        /// <summary>
        /// Version and message type come from the root element, also of a gzip-compressed file.
        /// </summary>
        [Theory]
        [InlineData("hpr36.hpr")]
        [InlineData("hpr36.hpr.gz")]
        public void VersionAndMessageTypeOfPlainAndGzipFile(string file)
        {
            Assert.Equal("3.6", Serializer.GetVersion(Data(file)));
            Assert.Equal("hpr", Serializer.GetMessageType(Data(file)));
        }

        /// <summary>
        /// A 2.1 report converted to 3.6 keeps its machine, definitions, stems and logs.
        /// </summary>
        [Fact]
        public void TransformToV3p6KeepsTheValuesOfA2p1Report()
        {
            var hpr21 = V2p1.HarvestedProductionType.Deserialize(Data("hpr21.hpr"), false, null);

            V3p6.HarvestedProductionType hpr = hpr21.ToV3p6();
            var machine = hpr.Machine.Single();
            var stem = machine.Stem.Single();
            var log = ((V3p6.SingleTreeProcessedStemType)stem.Item).Log.Single();
            Assert.Equal("3.6", hpr.version);
            Assert.Equal("3", machine.MachineKey);
            Assert.Equal("Gran", machine.SpeciesGroupDefinition.Single().SpeciesGroupName);
            Assert.Equal("Massaved", ((V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType)machine.ProductDefinition.Single().Item).ProductName);
            Assert.Equal("5", stem.StemKey);
            Assert.Equal("190", ((V3p6.SingleTreeProcessedStemType)stem.Item).DBH);
            Assert.Equal(("21", 0.1m, "300"), (log.ProductKey, log.LogVolume.Single().Value, log.LogMeasurement.LogLength));
        }

        /// <summary>
        /// A 3.6 report converted to 4.1 keeps its product definitions and logs; keys become
        /// numbers.
        /// </summary>
        [Fact]
        public void TransformToV4p1KeepsTheValuesOfA3p6Report()
        {
            var hpr36 = V3p6.HarvestedProductionType.Deserialize(Data("hpr36.hpr"), false, null);

            V4p1.HarvestedProductionType hpr = hpr36.ToV4p1();
            var machine = hpr.Machine.Single();
            var product = machine.ProductDefinition.Single();
            var log = ((V4p1.SingleTreeProcessedStemType)machine.Stem.Single().Item).Log.Single();
            Assert.Equal("4.1", hpr.version);
            Assert.Equal("M7", machine.MachineUserID);
            Assert.Equal("Tall", machine.SpeciesGroupDefinition.Single().SpeciesGroupName);
            Assert.Equal(11ul, product.ProductKey);
            Assert.Equal("Timmer", ((V4p1.ClassifiedProductDefinitionMachineHarvestedProductionType)product.Item).ProductName);
            Assert.Equal((11ul, 490m), (log.ProductKey, log.LogMeasurement.LogLength));
            Assert.Equal(new[] { 0.25m, 0.2m }, log.LogVolume.Select(v => v.Value));
        }

        /// <summary>
        /// A German distance-based bark function keeps its distance classes apart from its DBH
        /// classes: from 3.6 to 4.0 and 4.1, between 4.0 and 4.1, and from 4.1 back to 3.6.
        /// </summary>
        [Fact]
        public void TransformKeepsTheDistanceClassesOfABarkFunction()
        {
            var hpr36 = V3p6.HarvestedProductionType.Deserialize(Data("hpr36bark.hpr"), false, null);
            string[] Distances40(V4p0.HarvestedProductionType hpr) => ((V4p0.MatrixDistanceDBHType)hpr.Machine.Single().SpeciesGroupDefinition.Single().BarkFunction.Single().Item).DistanceClassLowerLimit;
            string[] Distances41(V4p1.HarvestedProductionType hpr) => ((V4p1.MatrixDistanceDBHType)hpr.Machine.Single().SpeciesGroupDefinition.Single().BarkFunction.Single().Item).DistanceClassLowerLimit;

            Assert.Equal(new[] { "0", "400" }, Distances40(hpr36.ToV4p0()));
            Assert.Equal(new[] { "0", "400" }, Distances41(hpr36.ToV4p1()));
            Assert.Equal(new[] { "0", "400" }, Distances40(hpr36.ToV4p1().ToV4p0()));
            Assert.Equal(new[] { "0", "400" }, Distances41(hpr36.ToV4p0().ToV4p1()));
            Assert.Equal(new[] { "0", "400" }, ((V3p6.GermanDistanceType)hpr36.ToV4p1().ToV3p6().Machine.Single().SpeciesGroupDefinition.Single().BarkFunction.Item).DistanceClassLowerLimit);
        }

        /// <summary>
        /// A 4.1 FDI saved in a version of its choice (the FDI editor's save and the FDI export)
        /// keeps the presentation order of its species group.
        /// </summary>
        [Theory]
        [InlineData("3.0")]
        [InlineData("3.1")]
        [InlineData("3.2")]
        [InlineData("3.3")]
        [InlineData("3.4")]
        [InlineData("3.5")]
        [InlineData("3.6")]
        [InlineData("4.0")]
        [InlineData("4.1")]
        public void FdiSavedInAnotherVersionKeepsTheSpeciesGroupOrder(string version)
        {
            var fdi = V4p1.ForwardingDeliveryInstructionType.Deserialize(Data("fdi41.fdi"), true, null);

            Assert.Contains("<SpeciesGroupPresentationOrder>3</SpeciesGroupPresentationOrder>", fdi.To(version).SerializeToString());
        }

        /// <summary>
        /// A forwarded production converted from 4.0 to 4.1 and back keeps its species groups.
        /// </summary>
        [Fact]
        public void ForwardedProductionKeepsItsSpeciesGroupsBetween40And41()
        {
            var fpr = new V4p0.ForwardedProductionType
            {
                version = "4.0",
                Machine = new[]
                {
                    new V4p0.MachineForwardedProductionType
                    {
                        MachineKey = "1",
                        SpeciesGroupDefinition = new[] { new V4p0.SpeciesGroupDefinitionForwardedProductionType { SpeciesGroupKey = 1, SpeciesGroupName = "Tall" } }
                    }
                }
            };

            V4p1.ForwardedProductionType fpr41 = fpr.ToV4p1();
            Assert.Equal(new[] { "Tall" }, fpr41.Machine.Single().SpeciesGroupDefinition.Select(g => g?.SpeciesGroupName));
            Assert.Equal(new[] { "Tall" }, fpr41.ToV4p0().Machine.Single().SpeciesGroupDefinition.Select(g => g?.SpeciesGroupName));
        }

        /// <summary>
        /// A felling-bunching object instruction (from 3.5 on) converted to an older version, which
        /// has no such message, is refused like any other message that version lacks.
        /// </summary>
        [Theory]
        [InlineData("2.1")]
        [InlineData("3.0")]
        [InlineData("3.1")]
        [InlineData("3.2")]
        [InlineData("3.3")]
        [InlineData("3.4")]
        public void FellingBunchingObjectInstructionIsRefusedByVersionsWithoutIt(string version)
        {
            IMessageDocumentType boi = new V3p6.FellingBunchingObjectInstructionType();

            Assert.Throws<NotImplementedException>(() => boi.To(version));
        }

        /// <summary>
        /// A 4.0 report read as 4.1 keeps the sub-object key of its stem.
        /// </summary>
        [Fact]
        public void Hpr40ReadAs4p1KeepsTheSubObjectKeyOfAStem()
        {
            var hpr = V4p1.HarvestedProductionType.Deserialize(Data("hpr40.hpr"), true, null);

            var stem = hpr.Machine.Single().Stem.Single();
            Assert.Equal((2ul, true), (stem.SubObjectKey, stem.SubObjectKeySpecified));
            Assert.Contains("<SubObjectKey>2</SubObjectKey>", hpr.SerializeToString());
        }

        /// <summary>
        /// A 2.1 report whose combined work time has no other machine data, read as 4.1 (as the
        /// monitoring view reads it) and converted to an older version, keeps its work time.
        /// </summary>
        [Theory]
        [InlineData("2.1")]
        [InlineData("3.0")]
        [InlineData("3.1")]
        [InlineData("3.2")]
        [InlineData("3.3")]
        [InlineData("3.4")]
        [InlineData("3.5")]
        [InlineData("3.6")]
        public void Mom21CombinedWorkTimeWithoutMachineDataConvertsToOlderVersions(string version)
        {
            IMessageDocumentType mom = V4p1.OperationalMonitoringType.Deserialize(Data("mom21.mom"), true, null);

            var converted = (ISerializeableMessageDocumentType)mom.To(version);
            Assert.Contains("2020-06-01T08:00:00", converted.SerializeToString());
        }

        /// <summary>
        /// Two reports of one machine become one: the newer report's header and stems win, the
        /// definitions are joined, and stems are numbered anew in key order.
        /// </summary>
        [Fact]
        public void MergeJoinsTheReportsOfOneMachine()
        {
            var hpr = V4p1.HarvestedProductionType.Merge(new[] { Data("hpr41.hpr"), Data("hpr41b.hpr") }).Single();

            var machine = hpr.Machine.Single();
            Assert.Equal("Test B", hpr.HarvestedProductionHeader.ApplicationVersionCreated);
            Assert.Equal(new ulong[] { 1, 2 }, machine.SpeciesGroupDefinition.Select(x => x.SpeciesGroupKey));
            Assert.Equal(new ulong[] { 1, 2, 5 }, machine.Stem.Select(x => x.StemKey));
            Assert.Equal(new[] { "1", "2", "3" }, machine.Stem.Select(x => x.StemNumber));
            Assert.Equal(new[] { "280", "210", "230" }, machine.Stem.Select(x => ((V4p1.SingleTreeProcessedStemType)x.Item).DBH));
        }

        /// <summary>
        /// A stream that cannot seek gives no version, so it is read only when the version is
        /// given or no conversion is asked for.
        /// </summary>
        [Fact]
        public void StreamThatCannotSeekNeedsItsVersion()
        {
            byte[] data = File.ReadAllBytes(Data("hpr41.hpr"));

            Assert.Equal("1", V4p1.HarvestedProductionType.Deserialize(new ForwardOnlyStream(data), true, "4.1").Machine.Single().MachineKey);
            Assert.Equal("1", V4p1.HarvestedProductionType.Deserialize(new ForwardOnlyStream(data), false, null).Machine.Single().MachineKey);
            Assert.Throws<NotImplementedException>(() => V4p1.HarvestedProductionType.Deserialize(new ForwardOnlyStream(data), true, null));
        }

        /// <summary>
        /// Version 2.0 is read as 2.1; a version no reader knows is refused with its name.
        /// </summary>
        [Fact]
        public void Version2p0IsReadAs2p1AndAnUnknownVersionIsRefused()
        {
            Assert.IsType<V2p1.HarvestedProductionType>(Common.HarvestedProductionType.Deserialize(Data("hpr21.hpr"), "2.0"));
            Assert.Equal("5.0", Assert.Throws<NotImplementedException>(() => Common.HarvestedProductionType.Deserialize(Data("hpr21.hpr"), "5.0")).Message);
        }

        /// <summary>
        /// A message that fails validation is written only when createIfError is set; the reason
        /// comes back either way.
        /// </summary>
        [Fact]
        public void TrySerializeWritesAnInvalidMessageOnlyWhenAsked()
        {
            var hpr = V4p1.HarvestedProductionType.Deserialize(Data("hpr41.hpr"), true, null);
            hpr.version = "3.6";
            string path = Path.Combine(m_TempDir, "invalid.hpr");

            string error = null;
            Assert.False(hpr.TrySerialize(path, ref error));
            Assert.Contains("'version' attribute is invalid", error);
            Assert.False(File.Exists(path));

            Assert.False(hpr.TrySerialize(path, out error, createIfError: true));
            Assert.Equal("3.6", Serializer.GetVersion(path));
        }

        /// <summary>
        /// A harvesting head repair reason set through the common interface is read back as set,
        /// for each of the three codes, and is written out; so is a loader linkage repair reason.
        /// </summary>
        [Theory]
        [InlineData("V2p1"), InlineData("V3p0"), InlineData("V3p1"), InlineData("V3p2")]
        [InlineData("V3p3"), InlineData("V3p4"), InlineData("V3p5"), InlineData("V3p6")]
        public void RepairReasonSetThroughTheInterfaceIsKept(string version)
        {
            Type type = typeof(V2p1.HarvestingHeadRepairReasonType).Assembly.GetType($"EvdaNix.Schema.StanForD.StanForD2010.{version}.HarvestingHeadRepairReasonType", true);
            var reason = (IHarvestingHeadRepairReasonType)Activator.CreateInstance(type);

            reason.Item = IHarvestingHeadElectricalRepairReasonCodeType.Sensor;
            Assert.Equal(IHarvestingHeadElectricalRepairReasonCodeType.Sensor, reason.Item.Value);
            reason.Item = IHarvestingHeadHydraulicsRepairReasonCodeType.Valves;
            Assert.Equal(IHarvestingHeadHydraulicsRepairReasonCodeType.Valves, reason.Item.Value);
            reason.Item = IHarvestingHeadMechanicalRepairReasonCodeType.Frame;
            Assert.Equal(IHarvestingHeadMechanicalRepairReasonCodeType.Frame, reason.Item.Value);

            var writer = new StringWriter();
            new System.Xml.Serialization.XmlSerializer(type).Serialize(writer, reason);
            Assert.Contains(">Frame</Mechanical>", writer.ToString());

            var linkage = (V2p1.ILoaderLinkageRepairReasonType)Activator.CreateInstance(type.Assembly.GetType(type.FullName.Replace("HarvestingHead", "LoaderLinkage"), true));
            linkage.Item = ILoaderLinkageMechanicalRepairReasonCodeType.Boom;
            Assert.Equal(ILoaderLinkageMechanicalRepairReasonCodeType.Boom, linkage.Item.Value);
        }

        private class ForwardOnlyStream : MemoryStream
        {
            public ForwardOnlyStream(byte[] data) : base(data) { }
            public override bool CanSeek => false;
        }
    }
}
