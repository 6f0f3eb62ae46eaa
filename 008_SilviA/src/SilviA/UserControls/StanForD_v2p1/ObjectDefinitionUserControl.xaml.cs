/*
 * Wraps a new 2.1 object instruction built from a set of products as an open document. The
 * constructor hands the products to the handler, which becomes the view's data context. Every
 * document member forwards to that handler, so the file name, the change state and the saving all
 * live there, and the control keeps nothing else of its own.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using App.Threading;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;

namespace SilviA.UserControls.StanForD_v2p1
{
    /// <summary>
    /// A new 2.1 object instruction made of products, such as those of a simulation project.
    /// </summary>
    public partial class ObjectDefinitionUserControl : UserControl, IDocumentFile
    {
        public ObjectDefinitionUserControl(IEnumerable<ProductInstructionInfo> products)
        {
            InitializeComponent();
            productsGroupBox.Header = LanguageHandler.GetCaption("ObjectDefinitionUserControl", productsGroupBox.Name, productsGroupBox.Header);
            // The handler already exists at this point, because property initializers run before
            // the constructor body, so it can take the products before it is bound.
            ObjectDefinitionHandler.AddProducts(products);
            this.DataContext = ObjectDefinitionHandler;
        }

        public ViewModel.StanForD_v2p1.ObjectDefinitionHandler ObjectDefinitionHandler { get; } = new ViewModel.StanForD_v2p1.ObjectDefinitionHandler();

        #region IDocumentFile Members

        public void Save()
        {
            ObjectDefinitionHandler.Save();
        }

        /// <summary>
        /// The instruction is written in 2.1 whatever version is asked for.
        /// </summary>
        void IDocumentFile.Save(StanForD2010VersionEnum version)
        {
            Save();
        }

        public bool GetHasChanges()
        {
            return ObjectDefinitionHandler.HasChanges;
        }

        public string GetFileName()
        {
            return ObjectDefinitionHandler.Filename;
        }

        public void SetFileName(string filename)
        {
            // GetFileName reads the same handler property, so a name set here is the one it
            // reports.
            ObjectDefinitionHandler.Filename = filename;
        }

        public FileTypeEnum GetFileType()
        {
            return FileTypeEnum.Oin;
        }

        public bool HandleChanges()
        {
            return true;
        }

        #endregion
    }
}
