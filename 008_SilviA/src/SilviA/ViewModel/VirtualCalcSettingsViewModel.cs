using System;
using System.IO;
using System.Threading;
using EvdaNix.SilviCalc.VirtualCalc;
using EvdaNix.StanForD;
using SilviA.Classes;
using Stand = EvdaNix.Schema.StanForD.StandInformation.V1R00.Stand;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The stand settings of a VirtualCalc run, kept in a StandInformation file. Saving writes the
    /// file and lets VirtualCom generate the stem file that the settings name.
    /// </summary>
    public class VirtualCalcSettingsViewModel : EventHandlingHelperClass
    {
        private string filename;
        private Stand stand = new Stand { Settings = new EvdaNix.Schema.StanForD.StandInformation.V1R00.StandSettings() };

        public string Filename
        {
            get { return filename; }
            set { SetProperty(ref filename, value, nameof(Filename)); }
        }

        /// <summary>
        /// The stand of the settings file; the view edits its settings and lists its species.
        /// </summary>
        public Stand Stand
        {
            get { return stand; }
        }

        public void LoadSettingsFile(string fileName)
        {
            stand = StanForD2010Helpers.LoadStanForD2010File<Stand>(fileName);
            Filename = fileName;
            OnPropertyChanged(nameof(Stand));
        }

        public void SaveSettings()
        {
            if (string.IsNullOrWhiteSpace(Filename))
            {
                return;
            }

            StanForD2010Helpers.SaveStanForD2010File(Filename, stand);
            if (!string.IsNullOrWhiteSpace(stand?.Settings?.OutputFile))
            {
                new VirtualCom().CreateStemFile(Filename, stand.Settings.OutputFile, CancellationToken.None, new Progress<string>());
            }
        }
    }
}
