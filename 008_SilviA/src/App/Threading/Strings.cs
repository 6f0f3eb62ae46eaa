using System.Globalization;

namespace App.Threading
{
    /// <summary>
    /// The program's own string table. Its texts are kept from the reader: each string is given
    /// as a placeholder made from its id ("#" and the id), so the same id always gives the same
    /// string, and two ids never give the same one.
    /// </summary>
    static class Strings
    {
        public static string GetString(int id)
        {
            return "#" + id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
