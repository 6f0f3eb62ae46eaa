using System.IO;
using System.Linq;

namespace SilviA.ViewModel
{
    /// <summary>
    /// A user ID also names the file of its instruction, so it keeps no character that a file name
    /// cannot hold.
    /// </summary>
    public static class InvalidCharactersUserIDHandler
    {
        public static string RemoveInvalidCharacters(string userID)
        {
            return new string(userID.Where(c => !Path.GetInvalidFileNameChars().Contains(c)).ToArray());
        }
    }
}
