using System.Windows.Controls;
using System.Xml;
using EvdaNix.Schema.StanForD.StanForD2010;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    /// <summary>
    /// Shows the extension elements of a StanForD 2010 message as a tree, one node per element.
    /// </summary>
    public partial class ExtensionTreeViewUserControl : UserControl
    {
        public ExtensionTreeViewUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the elements of each extension to the tree; the tree is emptied first when clear is
        /// true. Extensions that are null, or hold no elements, add nothing.
        /// </summary>
        public void LoadExtension<T>(bool clear, params T[] extensions) where T : class, IExtensionType
        {
            if (clear)
            {
                ExtensionTreeView.Items.Clear();
            }

            if (extensions == null)
            {
                return;
            }

            foreach (T extension in extensions)
            {
                if (extension?.Any == null)
                {
                    continue;
                }

                foreach (XmlElement element in extension.Any)
                {
                    ExtensionTreeView.Items.Add(CreateNode(element));
                }
            }
        }

        /// <summary>
        /// Empties the tree.
        /// </summary>
        public void ClearExtension()
        {
            ExtensionTreeView.Items.Clear();
        }

        private static TreeViewItem CreateNode(XmlElement element)
        {
            var node = new TreeViewItem { Header = element.LocalName };
            foreach (XmlNode child in element.ChildNodes)
            {
                if (child is XmlElement childElement)
                {
                    node.Items.Add(CreateNode(childElement));
                }
                else if (child is XmlText)
                {
                    node.Header = element.LocalName + ": " + child.Value;
                }
            }
            return node;
        }

        /// <summary>
        /// Captions of the extension tab and its two group boxes, looked up by their names.
        /// </summary>
        public static void InitializeLanguage_ExtensionTreeViewUserControl(HeaderedContentControl tab, HeaderedContentControl firstGroup, HeaderedContentControl secondGroup)
        {
            tab.Header = LanguageHandler.GetCaption("ExtensionTreeViewUserControl", tab.Name, tab.Header);
            firstGroup.Header = LanguageHandler.GetCaption("ExtensionTreeViewUserControl", firstGroup.Name, firstGroup.Header);
            secondGroup.Header = LanguageHandler.GetCaption("ExtensionTreeViewUserControl", secondGroup.Name, secondGroup.Header);
        }
    }
}
