/*
 * A bindable row describing one file in a list: its name, two user identifiers, a display brush, a
 * path and its StanForD version. Each setter goes through SetProperty with a property name taken
 * from the Strings table, and ToString joins the first user identifier and the name for display.
 */
using System;
using System.Windows.Media;
using SilviA.Classes;
using EvdaNix.StanForD;
using App.Threading;

namespace SilviA.Classes
{
    public class FileListItem : EventHandlingHelperClass
    {
        private string name;
        private string userId;
        private string userId2;
        /// <summary>
        /// Stored as a SolidColorBrush, so a Color such as one from ColorSelector has to be wrapped
        /// in a brush before it is assigned.
        /// </summary>
        private SolidColorBrush colorCode;
        private string path;
        private StanForD2010VersionEnum stanForDVersion;

        /// <summary>
        /// Ctor
        /// </summary>
        public FileListItem()
        {
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns>String</returns>
        public override string ToString()
        {
            // UserID, then a separator string, then Name; a null UserID or Name adds nothing,
            // because C# string concatenation treats null as empty.
            return UserID + Strings.GetString(39355) + Name;
        }

        /// <summary>
        /// Filename
        /// </summary>
        public string Name { get => name; set => SetProperty(ref name, value, Strings.GetString(93332)); }

        /// <summary>
        /// UserId
        /// </summary>
        public string UserID { get => userId; set => SetProperty(ref userId, value, Strings.GetString(95337)); }

        /// <summary>
        /// Second user id
        /// </summary>
        public string UserID2 { get => userId2; set => SetProperty(ref userId2, value, Strings.GetString(160136)); }

        /// <summary>
        /// Color code
        /// </summary>
        public SolidColorBrush ColorCode { get => colorCode; set => SetProperty(ref colorCode, value, Strings.GetString(160151)); }

        /// <summary>
        /// Path
        /// </summary>
        public string Path { get => path; set => SetProperty(ref path, value, Strings.GetString(152475)); }

        /// <summary>
        /// StanForD version
        /// </summary>
        public StanForD2010VersionEnum StanForDVersion { get => stanForDVersion; set => SetProperty(ref stanForDVersion, value, Strings.GetString(91830)); }
    }
}
