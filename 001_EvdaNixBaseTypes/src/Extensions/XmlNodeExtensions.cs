using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace EvdaNix.Extensions
{
    /// <summary>
    /// Utökningsmetoder för xml-noder
    /// </summary>
    public static class XmlNodeExtensions
    {
        /// <summary>
        /// Nodens barnnoder i dokumentordning
        /// </summary>
        public static IEnumerable<XmlNode> ToEnumerable(this XmlNode node)
        {
            return node.ChildNodes.Cast<XmlNode>();
        }
    }
}
