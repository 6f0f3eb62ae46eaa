/*
 * Binds the production-ratio view to XML. The model turns each node that ToEnumerable() yields for
 * its own node into a SpecieClassModel, lists them in ClassSelectionList and binds SpecieList to
 * the first one's node. SetClassSelection rebinds SpecieList to another node. The handler rebuilds
 * the list after each completed calculation, before the base handler runs.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using EvdaNix.Extensions;
using SilviA.Classes;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;

namespace SilviA.ViewModel
{
    public class ProductionRatioModel : ModelBase
    {
        public List<SpecieClassModel> ClassSelectionList { get; } = new List<SpecieClassModel>();
        public ObservableCollectionFromXmlNode<SpecieClassModel> SpecieList { get; set; } = new ObservableCollectionFromXmlNode<SpecieClassModel>();

        public override void Load(XmlNode node)
        {
            INode = node;
            // AddRange does not clear the list first, so a second Load adds to the entries already
            // present.
            ClassSelectionList.AddRange(node.ToEnumerable().Select(n => new SpecieClassModel().BindModel(n)).ToList());
            
            if (ClassSelectionList.Any())
            {
                // With no nodes, SpecieList keeps its previous binding.
                SpecieList.BindNode(ClassSelectionList.First().INode);
            }
                
        }

        public void SetClassSelection(XmlNode node)
        {
            SpecieList.BindNode(node);
        }
    }

    public partial class SpecieClassModel : ModelBase
    {
        public override void Load(XmlNode node)
        {
            INode = node;
        }

        public override string ToString()
        {
            // Any list that turns these models into text shows each one by its Specie.
            return Specie;
        }
    }

    public class ProductionRatioHandler : EventHandlingHelperClass
    {
        protected override void OnCalculationCompleted(IEnumerable<object> listofroots, bool fillTables)
        {
            if (INotifyCollection.Source.Model is ProductionRatioModel m)
            {
                // Clearing first keeps the rebuilt list from holding entries left over from the
                // previous calculation.
                m.ClassSelectionList.Clear();
                m.ClassSelectionList.AddRange(m.INode.ToEnumerable().Select(n => new SpecieClassModel().BindModel(n)).ToList());
                if (m.ClassSelectionList.Any())
                {
                    m.SpecieList.BindNode(m.ClassSelectionList.First().INode);
                }
            }

            base.OnCalculationCompleted(listofroots, fillTables);
        }
    }
}
