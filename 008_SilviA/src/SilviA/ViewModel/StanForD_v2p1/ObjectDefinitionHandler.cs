/*
 * Holds one StanForD 2010 version 2.1 object instruction, lists the product user IDs of its first
 * object definition and merges new products into that list. LoadObjectDefinition has to run first,
 * because ObjectInstruction is read through the interface that the load fills. Loading and saving
 * clear HasChanges, and adding products sets it.
 */
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.StanForD;
using SilviA.Classes;

namespace SilviA.ViewModel.StanForD_v2p1
{
    /// <summary>
    /// Objektinstruktion i StanForD 2010 version 2.1: läses, får produkter tillagda och sparas
    /// genom ObjectInstructionInterface_v2p1.
    /// </summary>
    public class ObjectDefinitionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// The interface owns the instruction, so ObjectInstruction and every edit made here act on
        /// the object the interface later saves.
        /// </summary>
        private readonly ObjectInstructionInterface_v2p1 m_ObjectInstructionInterface = new ObjectInstructionInterface_v2p1();
        private string m_Filename;

        public ObjectInstructionType ObjectInstruction
        {
            get { return m_ObjectInstructionInterface.ObjectInstruction; }
        }

        public string Filename
        {
            get { return m_Filename; }
            set { SetProperty(ref m_Filename, value, nameof(Filename)); }
        }

        /// <summary>
        /// Produkterna i objektet (ProductUserID i den första objektdefinitionen).
        /// </summary>
        public IEnumerable<string> ProductUserIDs
        {
            // Only ObjectDefinition[0] is read, so at least one object definition must exist; a
            // null ProductUserID array gives an empty sequence.
            get { return (ObjectInstruction.ObjectDefinition[0].ProductUserID ?? new UserIDType[0]).Select(p => p.Value); }
        }

        public void LoadObjectDefinition(string filename)
        {
            m_ObjectInstructionInterface.OpenObjectInstruction_v2p1(filename);
            Filename = filename;
            HasChanges = false;
        }

        /// <summary>
        /// Lägger till de produkter som inte redan finns i objektet.
        /// </summary>
        public void AddProducts(IEnumerable<ProductInstructionInfo> products)
        {
            var productUserIDs = (ObjectInstruction.ObjectDefinition[0].ProductUserID ?? new UserIDType[0]).ToList();
            // The existing IDs are checked against the list as it grows, so a repeated input is
            // added only once. Example: existing A and input A, B, B give A, B.
            foreach (var product in products.Where(p => productUserIDs.All(u => u.Value != p.ProductID)))
            {
                productUserIDs.Add(new UserIDType { Value = product.ProductID });
            }
            // The array is replaced as a whole. HasChanges is set even when nothing new was added,
            // and the notification makes bindings read ProductUserIDs again.
            ObjectInstruction.ObjectDefinition[0].ProductUserID = productUserIDs.ToArray();
            HasChanges = true;
            OnPropertyChanged(nameof(ProductUserIDs));
        }

        public void Save()
        {
            // Writes to Filename, which is the path last loaded unless it has been set since.
            m_ObjectInstructionInterface.SaveObjectInstruction_v2p1(Filename);
            HasChanges = false;
        }
    }
}
