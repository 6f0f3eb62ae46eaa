using System;
using System.IO;
using EvdaNix.StanForD;
using SilviA.Classes;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 008's program shell. MainWindowHandler cannot load here (it holds WPF types: C1TabItem,
    /// DataGrid, Visibility), so the test runs what it reads: the FileInfoItem that OpenFilePath
    /// and OpenStanForDDocument choose a view by.
    /// </summary>
    public class SilviAShellTests
    {
        private static string DataFile(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, "data", "008", name);
        }

        /// <summary>
        /// The kind picks the view; for a kind with a 2.1 and a 3.6 view, a 2.1 file opens in the
        /// 2.1 view and any other version in the 3.6 view.
        /// </summary>
        [Theory]
        [InlineData("production.hpr", "Hpr", StanForD2010VersionEnum.V3P6)]
        [InlineData("production.xml", "Hpr", StanForD2010VersionEnum.V3P6)]
        [InlineData("total.thp", "Thp", StanForD2010VersionEnum.V2P1)]
        [InlineData("monitoring.mom", "Mom", StanForD2010VersionEnum.V3P6)]
        [InlineData("quality.hqc", "Hqc", StanForD2010VersionEnum.V2P1)]
        [InlineData("forwarded.fpr", "Fpr", StanForD2010VersionEnum.V3P6)]
        [InlineData("products.pin", "Pin", StanForD2010VersionEnum.V3P6)]
        [InlineData("species.spi", "Spi", StanForD2010VersionEnum.V2P1)]
        [InlineData("object.oin", "Oin", StanForD2010VersionEnum.V4P1)]
        [InlineData("fellingbunching.boi", "Boi", StanForD2010VersionEnum.V4P1)]
        [InlineData("forwarding.foi", "Foi", StanForD2010VersionEnum.V3P6)]
        [InlineData("delivery.fdi", "Fdi", StanForD2010VersionEnum.V4P1)]
        [InlineData("envelope.env", "Env", StanForD2010VersionEnum.V3P6)]
        [InlineData("production.pri", "Pri", StanForD2010VersionEnum.Unknown)]
        [InlineData("production.prd", "Prd", StanForD2010VersionEnum.Unknown)]
        [InlineData("prices.apt", "Apt", StanForD2010VersionEnum.Unknown)]
        [InlineData("project.simproj", "SimProj", StanForD2010VersionEnum.Unknown)]
        [InlineData("notes.txt", "Unknown", StanForD2010VersionEnum.Unknown)]
        public void FileKindAndVersionChooseTheView(string fileName, string fileType, StanForD2010VersionEnum version)
        {
            var fileInfoItem = new FileInfoItem(DataFile(fileName));

            Assert.Equal(fileType, fileInfoItem.FileTypeEnum.ToString());
            Assert.Equal(version, fileInfoItem.StanForD2010Version);
        }
    }
}
