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
        /// The kind picks the view: by the extension, else by the message a file holds, else
        /// none.
        /// </summary>
        [Theory]
        [InlineData("production.hpr", "Hpr", StanForD2010VersionEnum.V3P6)]
        [InlineData("production.xml", "Hpr", StanForD2010VersionEnum.V3P6)]
        [InlineData("notes.txt", "Unknown", StanForD2010VersionEnum.Unknown)]
        public void FileKindAndVersionChooseTheView(string fileName, string fileType, StanForD2010VersionEnum version)
        {
            var fileInfoItem = new FileInfoItem(DataFile(fileName));

            Assert.Equal(fileType, fileInfoItem.FileTypeEnum.ToString());
            Assert.Equal(version, fileInfoItem.StanForD2010Version);
        }
    }
}
