using System.Collections.Generic;

namespace SilviA.Classes
{
    public static class StanForDStaticVariables
    {
        /// <summary>
        /// Species codes of the three species of a new price list, in species order.
        /// </summary>
        public static readonly List<string> standForDDefaultTreeSpeciesCodeList = new List<string> { "1", "2", "3" };
    }
}
