/*
 * Hosts a product instruction editor whose state is held by a handler taken from the DataContext.
 * Each constructor fills that handler, from a file or from a product list, and the document-file
 * members pass saving, change tracking and the file name through to it. The handler is read only
 * after InitializeComponent and SetLanguage have run.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;
using SilviA.ViewModel.StanForD_v3p6;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// The editor of a 3.6 product instruction (PIN file): its products, and the price,
    /// distribution and limitation matrices of the selected one.
    /// </summary>
    public partial class ProductDefinitionUserControl : UserControl, IDocumentFile
    {
        private readonly ProductDefinitionHandler productDefinitionHandler;

        public ProductDefinitionUserControl(string filePath)
        {
            InitializeComponent();
            SetLanguage();
            // The handler is read from the DataContext as it stands after InitializeComponent, and
            // the cast gives null if it is of another type.
            productDefinitionHandler = this.DataContext as ProductDefinitionHandler;
            // A path naming no existing file loads nothing, and the handler is left as
            // constructed.
            if (File.Exists(filePath))
            {
                productDefinitionHandler.LoadProductDefinition(filePath);
            }
        }

        /// <summary>
        /// A new product instruction with the classified products of a production; it has no file
        /// until it is saved.
        /// </summary>
        public ProductDefinitionUserControl(List<ProductDefinitionMachineHarvestedProductionType> products)
        {
            InitializeComponent();
            SetLanguage();
            productDefinitionHandler = this.DataContext as ProductDefinitionHandler;
            productDefinitionHandler.LoadProductDefinition(products);
        }

        public bool HasChanges => productDefinitionHandler.HasChanges;

        private void SetLanguage()
        {
            // Each tab header and each of the two column headers is looked up by control name,
            // with its current header passed as the third argument.
            foreach (var tab in new[] { priceMatrix, priceMatrix2, limitationMatrix })
            {
                tab.Header = LanguageHandler.GetCaption("ProductDefinitionUserControl", tab.Name, tab.Header);
            }
            productCodeColumn.Header = LanguageHandler.GetCaption("ProductDefinitionUserControl", "productCodeColumn", productCodeColumn.Header);
            productNameColumn.Header = LanguageHandler.GetCaption("ProductDefinitionUserControl", "productNameColumn", productNameColumn.Header);
        }

        #region IDocumentFile Members

        public void Save()
        {
            productDefinitionHandler.Save();
        }

        /// <summary>
        /// The instruction is written in 3.6 whatever version is asked for.
        /// </summary>
        void IDocumentFile.Save(StanForD2010VersionEnum version)
        {
            Save();
        }

        public bool GetHasChanges()
        {
            return productDefinitionHandler.HasChanges;
        }

        public string GetFileName()
        {
            // The file name is kept by the handler, not the view, and SetFileName writes that same
            // property.
            return productDefinitionHandler.Filename;
        }

        public void SetFileName(string filename)
        {
            productDefinitionHandler.Filename = filename;
        }

        public FileTypeEnum GetFileType()
        {
            return FileTypeEnum.Pin;
        }

        public bool HandleChanges()
        {
            // Returns true without checking HasChanges.
            return true;
        }

        #endregion
    }
}
