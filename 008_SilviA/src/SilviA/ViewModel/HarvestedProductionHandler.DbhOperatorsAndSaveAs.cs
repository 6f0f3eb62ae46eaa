/*
 * Gives the harvested production view model three helpers: looking up a species group's DBH
 * height, building the operator choice list with a placeholder entry keyed 0, and saving the
 * production data to a chosen file. GetDBH and AddOperatorNotDefined both read
 * HarvestedProduction.Machine[0].
 */
using System.Linq;
using System.Xml.Serialization;
using SilviA.Classes;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler : EventHandlingHelperClass
    {

        private int GetDBH(ulong key)
        {
            // No matching group key leaves sg null, so the method returns 0.
            var sg = HarvestedProduction.Machine[0].SpeciesGroupDefinition.FirstOrDefault(x => x.SpeciesGroupKey == key);
            if (sg != null)
            {
                int dbhHeight = 0;
                // A height that fails to parse leaves dbhHeight at 0, so 0 is returned.
                bool ok = int.TryParse(sg.DBHHeight.Value, out dbhHeight);
                return dbhHeight;
            }
            return 0;
        }

        private void AddOperatorNotDefined()
        {
            var opDunknown = new OperatorDefinitionType()
            {
                OperatorKey = 0,
                ContactInformation = new ContactInformationType
                {
                    BusinessID = LanguageHandler.GetLanguageText("0U016N73", "0U16N73")
                }
            };
            // The placeholder goes in before the machine's own operators.
            var opDef = new System.Collections.Generic.List<OperatorDefinitionType>
            {
                opDunknown
            };
            // A null OperatorDefinition leaves only the placeholder in the list.
            if (HarvestedProduction.Machine[0].OperatorDefinition != null)
                opDef.AddRange(HarvestedProduction.Machine[0].OperatorDefinition);
            ExtendedOperatorDefinition = OperatorPresentationHandler.GetOperatorList(opDef.ToArray(), true);
            ExtendedSelectedOperator = ExtendedOperatorDefinition[0];
        }

        internal void SaveAs(string selectedFile)
        {
            General.Save(HarvestedProduction, selectedFile, false);
        }
    }
}
