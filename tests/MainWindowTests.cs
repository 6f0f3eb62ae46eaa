using System;
using System.IO;
using System.Linq;
using EvdaNix.StanForD;
using SilviA.ViewModel;
using Xunit;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace Tests
{
    /// <summary>
    /// The main window's jobs beneath its screens. The main window, its handler (MainWindowHandler),
    /// App and the views hold WPF types and do not load here: these tests run what the views
    /// that the main window opens a classic file in read it through, the settings page's handler,
    /// the version the important information dialog stores and the texts of the messages.
    /// </summary>
    public class MainWindowTests
    {
        private static string Classic(string name) => Path.Combine(AppContext.BaseDirectory, "data", "003", "classic", name);

        /// <summary>
        /// A .ktr opens in the 2.1 quality control view, whose handler converts it on reading and
        /// compares the machine's measurement of each log (type 5) with the control measurement
        /// (type 3): length 430 against 425, over bark diameters 250 and 240 against 248 and 243.
        /// </summary>
        [Fact]
        public void KtrOpensAsQualityControl()
        {
            var handler = new SilviA.ViewModel.StanForD_v2p1.HarvestingQualityControlHandler();
            handler.LoadHarvestingQualityControlDefinition(Classic("calibration.ktr"));

            Assert.IsAssignableFrom<V2p1.MachineType>(handler.HarvestingQualityControl.Machine[0]);
            Assert.Equal(new[] { "Trslg1" }, handler.SpeciesSelectionList);
            Assert.Equal(new[] { "425:5" }, handler.LengthXValues.Zip(handler.LengthYValues, (x, y) => x + ":" + y));
            Assert.Equal(new[] { V2p1.ControlLogDiameterCategoryType.ob }, handler.CompareDiameterList);
            Assert.Equal(new[] { "50:2", "150:-3" }, handler.DiameterXValues.Zip(handler.DiameterYValues, (x, y) => x + ":" + y));
        }

        /// <summary>
        /// "Don't show again" stores the program's version; the main window shows the important
        /// information again unless the stored version starts with ShowImportantInfoVersion.
        /// </summary>
        [Fact]
        public void StoredVersionHoldsTheImportantInformationBack()
        {
            string storedVersion = typeof(DeliveryEstimationFormatter).Assembly.GetName().Version.ToString();

            Assert.StartsWith(SilviA.Properties.Settings.Default.ShowImportantInfoVersion, storedVersion);
        }

        /// <summary>
        /// The language ids of AppInfo's list are hidden strings, so the stored language finds
        /// none: the settings page opens with no language selected.
        /// </summary>
        [Fact]
        public void SettingsPageOpensWhenNoLanguageMatches()
        {
            var handler = new SettingsControlHandler(null);

            Assert.Null(handler.SelectedLanguage);
        }

        /// <summary>
        /// The settings page shows the program's version under its caption, not under the
        /// caption's key.
        /// </summary>
        [Fact]
        public void SettingsPageShowsTheVersion()
        {
            string[] lines = new SettingsControlHandler(null).Version.Split(Environment.NewLine);

            Assert.NotEqual("LibraryVersionText", lines[0]);
            Assert.Matches(@"^\d+(\.\d+)+$", lines[1]);
        }

        /// <summary>
        /// The main window's messages and the load failures of the object instruction editors and
        /// the forwarded production view show their texts, not their keys; a load failure names
        /// the file and the cause.
        /// </summary>
        [Fact]
        public void MessagesShowTheirTexts()
        {
            foreach (string key in new[] { "AskForSave", "UnknownFileType", "FileNotFound", "ImportantInfo" })
            {
                Assert.NotEqual(key, LanguageHandler.GetLanguageText("DialogsText", key));
            }

            foreach (var (source, key) in new[] { ("ErrorMessages", "CannotLoad"), ("ForwardedProductionUserControl", "FILE_FAIL_LOAD_STAN_FOR_D") })
            {
                string message = string.Format(LanguageHandler.GetLanguageText(source, key), "object.oin", Environment.NewLine, "cause");

                Assert.Contains("object.oin", message);
                Assert.EndsWith(Environment.NewLine + "cause", message);
            }
        }
    }
}
