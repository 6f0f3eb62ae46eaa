/*
 * Holds a StanForD 2010 version 3.6 product instruction. It can be read from a 3.6 file, converted
 * from a 2.1 file, deserialized from any version, or built from the classified products of a
 * production file. Every path ends in LoadProducts, which turns each product definition into a
 * ProductInfo matrix, replaces Products and selects the first product. Products and
 * ProductInstruction.ProductDefinition are kept in the same order, because ProductDefinition and
 * Save look up a definition by the product's index. Save writes the edited cells back into the
 * matrix items before the instruction is written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.StanForD;
using EvdaNix.StanForD.Converters;
using SilviA.Classes;
using StanForD2010 = EvdaNix.Schema.StanForD.StanForD2010;

namespace SilviA.ViewModel.StanForD_v3p6
{
    /// <summary>
    /// Produktinstruktion i StanForD 2010 version 3.6: läses, visas produkt för produkt med sina
    /// matriser (ProductInfo) och sparas genom ProductInstructionInterface_v3p6.
    /// </summary>
    public class ProductDefinitionHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// The interface owns the instruction; ProductInstruction reads through to it, and the load
        /// paths replace it there.
        /// </summary>
        private readonly ProductInstructionInterface_v3p6 m_ProductInstructionInterface = new ProductInstructionInterface_v3p6();
        private ProductCollection m_Products = new ProductCollection();
        private ProductInfo m_SelectedProduct;
        private string m_Filename;

        public string Filename
        {
            get { return m_Filename; }
            set { SetProperty(ref m_Filename, value, nameof(Filename)); }
        }

        public ProductInstructionType ProductInstruction
        {
            get { return m_ProductInstructionInterface.ProductInstruction; }
        }

        /// <summary>
        /// Instruktionens produkter i dess ordning; produkt i är läst ur produktdefinition i.
        /// </summary>
        public ProductCollection Products
        {
            get { return m_Products; }
            set { SetProperty(ref m_Products, value, nameof(Products)); }
        }

        public ProductInfo SelectedProduct
        {
            get { return m_SelectedProduct; }
            set
            {
                SetProperty(ref m_SelectedProduct, value, nameof(SelectedProduct));
                // ProductDefinition is derived from SelectedProduct, so its binding is notified
                // here as well.
                OnPropertyChanged(nameof(ProductDefinition));
            }
        }

        /// <summary>
        /// Produktdefinitionen för den valda produkten.
        /// </summary>
        public ProductDefinitionProductInstructionType ProductDefinition
        {
            // The product's position in Products is used as the definition index. SelectedProduct
            // must therefore be an element of the current Products.
            get { return SelectedProduct == null ? null : ProductInstruction.ProductDefinition[Products.IndexOf(SelectedProduct)]; }
        }

        public void LoadProductDefinition(string filename)
        {
            // En fil i version 2.1 läses med 2.1-schemat och konverteras till 3.6.
            if (General.GetEnumForVersion(StanForD2010Helpers.GetStanForD2010FileVersion(filename)) == StanForD2010VersionEnum.V2P1)
            {
                var productInstruction_v2p1 = new ProductInstructionInterface_v2p1();
                productInstruction_v2p1.LoadProductDefinitionFile(filename);
                // The converted instruction replaces whatever the interface held before.
                m_ProductInstructionInterface.ProductInstruction = ProductInstructionConverters.ConvertPinFromV2P1ToV3P6(productInstruction_v2p1.ProductInstruction);
            }
            else
            {
                m_ProductInstructionInterface.LoadProductDefinitionFile(filename);
            }
            Filename = filename;
            LoadProducts();
        }

        /// <summary>
        /// En produktinstruktion av vilken version som helst, omvandlad till 3.6.
        /// </summary>
        public void InitNoVersionDependency(string filename)
        {
            m_ProductInstructionInterface.ProductInstruction = ProductInstructionType.Deserialize(filename, true, null);
            // Filename is kept so that Save writes back to the same path.
            Filename = filename;
            LoadProducts();
        }

        /// <summary>
        /// En ny instruktion med de klassade produkterna från en produktionsfil.
        /// </summary>
        public void LoadProductDefinition(List<ProductDefinitionMachineHarvestedProductionType> products)
        {
            // Starts an empty instruction. Filename is left unchanged, so Save writes to the
            // previously set path.
            m_ProductInstructionInterface.NewProductInstructionInterface_v3p6();
            // Only classified products are taken; other item kinds are skipped.
            foreach (var product in products.Select(p => p.Item).OfType<ClassifiedProductDefinitionMachineHarvestedProductionType>())
            {
                var item = new ClassifiedProductDefinitionProductInstructionType();
                // Det som produkten i produktionen och i instruktionen har gemensamt kopieras.
                foreach (var property in typeof(ProductDefinitionWithDetailsType).GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                {
                    property.SetValue(item, property.GetValue(product));
                }
                m_ProductInstructionInterface.AddProduct(new ProductDefinitionProductInstructionType { ProductUserID = product.ProductUserID, Item = item });
            }
            LoadProducts();
            // The built instruction exists only in memory, so it starts out marked as changed.
            HasChanges = true;
        }

        /// <summary>
        /// Matriserna skrivs tillbaka till produktdefinitionerna, sedan sparas instruktionen.
        /// </summary>
        public void Save()
        {
            // Products[i] was built from ProductDefinition[i], so the same index joins them.
            for (int i = 0; i < Products.Count; i++)
            {
                var definition = ProductInstruction.ProductDefinition[i].Item;
                // Definitions without matrix items have nothing to write back.
                if (definition?.ProductMatrixes?.ProductMatrixItem == null)
                {
                    continue;
                }
                foreach (var matrixItem in definition.ProductMatrixes.ProductMatrixItem)
                {
                    // The matrix item's lower limits are mapped to the same class indices that
                    // LoadProducts used when it placed the cell.
                    int lengthIndex = Array.FindIndex(definition.LengthDefinition.LengthClass, l => l.LengthClassLowerLimit == matrixItem.lengthClassLowerLimit);
                    int diameterIndex = Array.FindIndex(definition.DiameterDefinition.DiameterClasses.DiameterClass, d => d.DiameterClassLowerLimit == matrixItem.diameterClassLowerLimit);
                    MatrixCellValueInfo cell = Products[i].GetCell(lengthIndex, diameterIndex);
                    // Cells that were not filled at load have no cell here, and their matrix item
                    // is left as read.
                    if (cell == null)
                    {
                        continue;
                    }
                    // Written back as integer text. Only price, distribution and limitation are
                    // written, plus the colours where the item already has a colour marking; no
                    // colour marking is created.
                    matrixItem.Price = cell.Price.ToString();
                    matrixItem.Distribution = cell.Distribution.ToString();
                    matrixItem.Limitation = cell.Limitation.ToString();
                    if (matrixItem.LogColorMarking != null)
                    {
                        matrixItem.LogColorMarking.Color1 = cell.Color1;
                        matrixItem.LogColorMarking.Color2 = cell.Color2;
                        matrixItem.LogColorMarking.Color3 = cell.Color3;
                    }
                }
            }
            m_ProductInstructionInterface.SaveProductInstruction(Filename);
            HasChanges = false;
        }

        /// <summary>
        /// Produktens tillåtna kvaliteter, alla aktiva, i den ordning de står.
        /// </summary>
        public static GradeInfoCollection GetGradeInfo(StanForD2010.IProductDefinitionProductInstructionType productDefinition)
        {
            // Each permitted grade number becomes an active grade, with that number as both its
            // order and its name. Example: "3" gives order 3 and name "3". Non-numeric text makes
            // Convert.ToInt32 throw, and a missing list gives an empty collection.
            var grades = new GradeInfoCollection();
            foreach (string gradeNumber in productDefinition.Item?.PermittedGradesDefinition?.PermittedGradeNumber ?? new string[0])
            {
                grades.Add(new GradeInfo { GradeOrder = Convert.ToInt32(gradeNumber), GradeName = gradeNumber, ActiveGrade = true });
            }
            return grades;
        }

        /// <summary>
        /// En ProductInfo per produktdefinition, med pris, fördelning, begränsning och färg för
        /// varje cell i längd- och diameterklasserna, som i prislisteanalysen.
        /// </summary>
        private void LoadProducts()
        {
            var products = new ProductCollection();
            // A missing definition array gives an empty collection, and SelectedProduct then
            // becomes null.
            foreach (var product in ProductInstruction.ProductDefinition ?? new ProductDefinitionProductInstructionType[0])
            {
                var definition = product.Item;
                // LoadingViewModel stays true while the cells are filled and is cleared once the
                // product is complete.
                var productInfo = new ProductInfo
                {
                    LoadingViewModel = true,
                    ProductCode = product.ProductUserID?.Value,
                    ProductName = definition.ProductName,
                    GradeInfoProductCollection = GetGradeInfo(product),
                    NoLengthClasses = definition.LengthDefinition.LengthClass.Length,
                    NoDiameterClasses = definition.DiameterDefinition.DiameterClasses.DiameterClass.Length
                };
                // Top selects the first price type; any other value, or a missing price
                // definition, selects the second.
                productInfo.PriceType = definition.PriceDefinition?.VolumeDiameterCategory?.Value == VolumeDiameterCategoryType.Top ? productInfo.PriceTypeCollection[0] : productInfo.PriceTypeCollection[1];

                for (int lengthIndex = 0; lengthIndex < definition.LengthDefinition.LengthClass.Length; lengthIndex++)
                {
                    var lengthClass = definition.LengthDefinition.LengthClass[lengthIndex];
                    for (int diameterIndex = 0; diameterIndex < definition.DiameterDefinition.DiameterClasses.DiameterClass.Length; diameterIndex++)
                    {
                        var diameterClass = definition.DiameterDefinition.DiameterClasses.DiameterClass[diameterIndex];
                        // A cell's matrix item is the first one whose length and diameter lower
                        // limits both equal those of the class pair.
                        var matrixItem = definition.ProductMatrixes?.ProductMatrixItem?.FirstOrDefault(m => m.lengthClassLowerLimit == lengthClass.LengthClassLowerLimit && m.diameterClassLowerLimit == diameterClass.DiameterClassLowerLimit);
                        if (matrixItem == null)
                        {
                            // A class pair without a matrix item leaves its cell unset, and Save
                            // skips it later.
                            continue;
                        }
                        var cell = new MatrixCellValueInfo
                        {
                            BuckingCriteria = Convert.ToInt32(matrixItem.BuckingCriteria),
                            Distribution = Convert.ToInt32(matrixItem.Distribution),
                            Limitation = Convert.ToInt32(matrixItem.Limitation),
                            Price = Convert.ToInt32(matrixItem.Price)
                        };
                        if (matrixItem.LogColorMarking != null)
                        {
                            cell.Color1 = matrixItem.LogColorMarking.Color1;
                            cell.Color2 = matrixItem.LogColorMarking.Color2;
                            cell.Color3 = matrixItem.LogColorMarking.Color3;
                        }
                        productInfo.SetValue(cell, lengthIndex, diameterIndex, diameterClass.DiameterClassLowerLimit);
                    }
                    productInfo.AddColumnDefValue(lengthIndex, Convert.ToInt32(lengthClass.LengthClassLowerLimit), Convert.ToInt32(lengthClass.LengthClassLowerLimit));
                }
                productInfo.LoadingViewModel = false;
                products.Add(productInfo);
            }
            // Products is replaced before the selection is made, so ProductDefinition resolves its
            // index against the new collection.
            Products = products;
            SelectedProduct = Products.FirstOrDefault();
        }
    }
}
