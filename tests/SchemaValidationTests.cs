using System;
using System.IO;
using System.Xml.Schema;
using EvdaNix.Schema.StanForD.StanForD2010;
using Xunit;
using HprYieldResults = EvdaNix.Schema.StanForD.HprYieldResults.V0p10;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace Tests
{
    /// <summary>
    /// Validation against the schemas embedded in EvdaNix.Schema.StanForD: a message type of one
    /// version takes only its own root element carrying that version.
    /// </summary>
    public class SchemaValidationTests
    {
        static string DataFile(string name) => Path.Combine(AppContext.BaseDirectory, "data", "002", "validation", name);

        /// <summary>
        /// The check the species group screen makes before it opens a file.
        /// </summary>
        [Fact]
        public void SpeciesGroupInstructionOfItsVersionIsValid()
        {
            Assert.True(V4p1.SpeciesGroupInstructionType.TryValidate(DataFile("SpeciesGroupInstruction_V4p1.xml"), out string message), message);
            Assert.Equal(string.Empty, message);
        }

        [Fact]
        public void OtherVersionIsRefusedWithTheReason()
        {
            Assert.False(V4p1.SpeciesGroupInstructionType.TryValidate(DataFile("SpeciesGroupInstruction_V3p6.xml"), out string message));
            Assert.Contains("'version' attribute is invalid", message);
        }

        /// <summary>
        /// Without a type, the file's own version and root pick the schemas; DesignInstruction came
        /// with 4.0, so a 3.6 file cannot have it.
        /// </summary>
        [Fact]
        public void FileIsValidatedAgainstItsOwnVersionAndRoot()
        {
            Assert.True(Serializer.TryValidate(DataFile("SpeciesGroupInstruction_V3p6.xml"), out string message), message);
            Assert.False(Serializer.TryValidate(DataFile("DesignInstruction_V3p6.xml"), out message));
            Assert.Contains("DesignInstruction' element is not declared", message);
        }

        [Fact]
        public void HprYieldResultsValidateTakesOnlyItsRoot()
        {
            var serializer = new HprYieldResults.Serializer();
            using (var stream = File.OpenRead(DataFile("hprYield_V0p10.xml")))
                serializer.Validate(stream);
            using (var stream = File.OpenRead(DataFile("SpeciesGroupInstruction_V4p1.xml")))
                Assert.Contains("SpeciesGroupInstruction' element is not declared", Assert.Throws<XmlSchemaValidationException>(() => serializer.Validate(stream)).Message);
        }
    }
}
