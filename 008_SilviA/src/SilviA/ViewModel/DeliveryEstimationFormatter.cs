using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.StanForD;

namespace SilviA.ViewModel
{
    /// <summary>
    /// A forwarded production file (StanForD 2010 3.6) as the forwarded production view shows
    /// it, and the texts of how its deliveries were estimated.
    /// </summary>
    public class DeliveryEstimationFormatter : ForwardedProductionInterface_v3p6, System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The contact information of the machine's operators, for the operator tab.
        /// </summary>
        public List<ContactInformationType> OperatorContactInformation { get; } = new List<ContactInformationType>();

        private ContactInformationType _selectedOperatorContactInformation;
        /// <summary>
        /// The operator chosen in the operator tab; the tab's contact panel follows it.
        /// </summary>
        public ContactInformationType SelectedOperatorContactInformation
        {
            get { return _selectedOperatorContactInformation; }
            set
            {
                _selectedOperatorContactInformation = value;
                PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("SelectedOperatorContactInformation"));
            }
        }

        /// <summary>
        /// A classic forwarder production file (.prl) is converted into a 2.1 forwarded production
        /// and that into 3.6.
        /// </summary>
        public void LoadFile(string filename)
        {
            if (string.Equals(System.IO.Path.GetExtension(filename), ".prl", System.StringComparison.OrdinalIgnoreCase))
            {
                ForwardedProduction = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToV3p6(new PrlToFprConverter().ConvertPrl2Fpr_v2p1(filename));
                LoadOperators();
                return;
            }

            // The stream is read whatever the file's name: a .fpr, a .fprz, a .xml, or a document
            // written out of an envelope.
            using (var data = System.IO.File.OpenRead(filename))
            {
                LoadForwardedProductionFile_v3p6(data, filename);
            }
            LoadOperators();
        }

        /// <summary>
        /// Lists the contact of each operator the first machine defines, the first one chosen.
        /// </summary>
        private void LoadOperators()
        {
            OperatorContactInformation.AddRange((ForwardedProduction.Machine[0].OperatorDefinition ?? new OperatorDefinitionType[0]).Select(o => o.ContactInformation));
            SelectedOperatorContactInformation = OperatorContactInformation.FirstOrDefault();
        }

        /// <summary>
        /// The estimation method in the current language; the member name is the text key.
        /// </summary>
        public static string getForwarderEstimationMethodInLanguage(DeliveryEstimationType deliveryEstimation)
        {
            return deliveryEstimation == null ? "" : LanguageHandler.GetLanguageText("DeliveryEstimation", deliveryEstimation.DeliveryEstimationMethod.ToString());
        }

        /// <summary>
        /// The estimation unit in the current language; the member name is the text key.
        /// </summary>
        public static string getForwarderEstimationUnitInLanguage(DeliveryEstimationType deliveryEstimation)
        {
            return deliveryEstimation == null ? "" : LanguageHandler.GetLanguageText("DeliveryEstimation", deliveryEstimation.DeliveryEstimationUnit.ToString());
        }
    }
}
