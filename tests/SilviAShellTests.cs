using System;
using System.IO;
using App.Threading;
using EvdaNix.StanForD;
using SilviA.Classes;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 008's program shell. MainWindowHandler and LicensingHandler cannot load here (they hold WPF
    /// types: C1TabItem, DataGrid, Visibility), so the tests run what they read: the FileInfoItem
    /// that OpenFilePath and OpenStanForDDocument choose a view by, and the licence session that
    /// the gated commands ask.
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
        [InlineData("production.hpr", FileTypeEnum.Hpr, StanForD2010VersionEnum.V3P6)]
        [InlineData("production.xml", FileTypeEnum.Hpr, StanForD2010VersionEnum.V3P6)]
        [InlineData("total.thp", FileTypeEnum.Thp, StanForD2010VersionEnum.V2P1)]
        [InlineData("monitoring.mom", FileTypeEnum.Mom, StanForD2010VersionEnum.V3P6)]
        [InlineData("quality.hqc", FileTypeEnum.Hqc, StanForD2010VersionEnum.V2P1)]
        [InlineData("forwarded.fpr", FileTypeEnum.Fpr, StanForD2010VersionEnum.V3P6)]
        [InlineData("products.pin", FileTypeEnum.Pin, StanForD2010VersionEnum.V3P6)]
        [InlineData("species.spi", FileTypeEnum.Spi, StanForD2010VersionEnum.V2P1)]
        [InlineData("object.oin", FileTypeEnum.Oin, StanForD2010VersionEnum.V4P1)]
        [InlineData("fellingbunching.boi", FileTypeEnum.Boi, StanForD2010VersionEnum.V4P1)]
        [InlineData("forwarding.foi", FileTypeEnum.Foi, StanForD2010VersionEnum.V3P6)]
        [InlineData("delivery.fdi", FileTypeEnum.Fdi, StanForD2010VersionEnum.V4P1)]
        [InlineData("envelope.env", FileTypeEnum.Env, StanForD2010VersionEnum.V3P6)]
        [InlineData("production.pri", FileTypeEnum.Pri, StanForD2010VersionEnum.Unknown)]
        [InlineData("production.prd", FileTypeEnum.Prd, StanForD2010VersionEnum.Unknown)]
        [InlineData("prices.apt", FileTypeEnum.Apt, StanForD2010VersionEnum.Unknown)]
        [InlineData("project.simproj", FileTypeEnum.SimProj, StanForD2010VersionEnum.Unknown)]
        [InlineData("notes.txt", FileTypeEnum.Unknown, StanForD2010VersionEnum.Unknown)]
        public void FileKindAndVersionChooseTheView(string fileName, FileTypeEnum fileType, StanForD2010VersionEnum version)
        {
            var fileInfoItem = new FileInfoItem(DataFile(fileName));

            Assert.Equal(fileType, fileInfoItem.FileTypeEnum);
            Assert.Equal(version, fileInfoItem.StanForD2010Version);
        }

        /// <summary>
        /// The tab checks (IsTabDirty, the price analysis and export gates) compare FileType with
        /// these strings, so an opened file carries the same one.
        /// </summary>
        [Theory]
        [InlineData("products.pin", 2486)]
        [InlineData("species.spi", 2495)]
        [InlineData("prices.apt", 2504)]
        [InlineData("project.simproj", 4471)]
        [InlineData("object.oin", 74582)]
        public void OpenedFileCarriesTheTypeThatTabChecksCompare(string fileName, int typeStringId)
        {
            Assert.Equal(Strings.GetString(typeStringId), new FileInfoItem(DataFile(fileName)).FileType);
        }

        /// <summary>
        /// Every gated command asks LicensingHandler, which takes this session, runs
        /// CheckActivationLicense, and grants a module only when the state is Valid and the
        /// module's bit is set (here VirtualCalc, Friday = 5).
        /// </summary>
        [Fact]
        public void GatedModuleIsRefusedWithoutValidLicence()
        {
            LicenseSession session = AppInfo.CreateDefaultSettings();
            session.CheckActivationLicense();

            bool granted = session.ActivationState == LicenseRestrictions.Valid && session.CheckProtectionBit((int)WeekDay.Friday);

            Assert.False(granted);
        }
    }
}
