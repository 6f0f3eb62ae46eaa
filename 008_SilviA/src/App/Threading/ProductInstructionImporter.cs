/*
 * Confirms that every product user ID in the first object definition of the instruction matches a
 * product already held in the shared product list handler, and stops with a localized error at the
 * first ID that has no match.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using SilviA.Classes;
using SilviA.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace App.Threading
{
    internal class ProductInstructionImporter
    {
        public void ImportProductInstructions(ObjectInstructionType instruction)
        {
            new StanForDEnvelopeHandler();
            ImportHandlers handlerObject = ImportHandlers.ProductInstructionListHandlerObject;
            List<ProductInstructionInfo> products = new List<ProductInstructionInfo>();

            foreach (UserIDType userId in instruction.ObjectDefinition[0].ProductUserID)
            {
                // Matching is by exact equality of ProductID with the ID's value, and the first
                // matching entry is taken if the list holds duplicates.
                ProductInstructionInfo product = handlerObject.ListOfProducts.FirstOrDefault(n => n.ProductID == userId.Value);

                if (product == null)
                    throw new Exception(SilviA.ViewModel.LanguageHandler.GetLanguageText("edm_productInformationMissing", "edm_productInformationMissing") + userId.Value);

                products.Add(product);
            }
        }
    }
}
