/*
 * Holds what is known of one species group instruction file as bindable properties and has no
 * logic of its own. Every setter hands its backing field and the new value to SetProperty from
 * EventHandlingHelperClass. Nothing here checks or fills a value, so each field holds its default
 * (null, the first enum member or 0) until a caller sets it.
 */
using EvdaNix.StanForD;

namespace SilviA.Classes
{
    /// <summary>
    /// One species group instruction file known to the program, as ProductInstructionInfo is for
    /// products: its species group, version and path, and where the species sorts.
    /// </summary>
    public class SpeciesGroupInstructionInfo : EventHandlingHelperClass
    {
        private string _speciesGroupUserID;
        public string SpeciesGroupUserID
        {
            get => _speciesGroupUserID;
            set => SetProperty(ref _speciesGroupUserID, value);
        }

        private string _speciesGroupName;
        public string SpeciesGroupName
        {
            get => _speciesGroupName;
            set => SetProperty(ref _speciesGroupName, value);
        }

        private string _speciesGroupVersion;
        public string SpeciesGroupVersion
        {
            get => _speciesGroupVersion;
            set => SetProperty(ref _speciesGroupVersion, value);
        }

        private string _freeTextInfo;
        public string FreeTextInfo
        {
            get => _freeTextInfo;
            set => SetProperty(ref _freeTextInfo, value);
        }

        /// <summary>
        /// Only stored: nothing here checks that a file exists at this path.
        /// </summary>
        private string _path;
        public string Path
        {
            get => _path;
            set => SetProperty(ref _path, value);
        }

        /// <summary>
        /// The property has the same name as its enum type, StanForD2010VersionEnum.
        /// </summary>
        private StanForD2010VersionEnum _stanForD2010VersionEnum;
        public StanForD2010VersionEnum StanForD2010VersionEnum
        {
            get => _stanForD2010VersionEnum;
            set => SetProperty(ref _stanForD2010VersionEnum, value);
        }

        /// <summary>
        /// No range is checked; an entry never set keeps 0.
        /// </summary>
        private int _sortOrder;
        public int SortOrder
        {
            get => _sortOrder;
            set => SetProperty(ref _sortOrder, value);
        }
    }
}
