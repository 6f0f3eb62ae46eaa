/*
 * Holds one species group that an object instruction can include, with IsSelected as the choice
 * flag beside the group's identifying text, each value stored through SetProperty.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// A species group that a felling and bunching object instruction can include.
    /// </summary>
    public class Species : EventHandlingHelperClass
    {
        private string _speciesGroupUserID;
        public string SpeciesGroupUserID
        {
            get => _speciesGroupUserID;
            set => SetProperty(ref _speciesGroupUserID, value);
        }

        private string _name;
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        private string _version;
        public string Version
        {
            get => _version;
            set => SetProperty(ref _version, value);
        }

        private string _freeText;
        public string FreeText
        {
            get => _freeText;
            set => SetProperty(ref _freeText, value);
        }

        /// <summary>
        /// The choice is only held here; nothing in this class reads it to include or drop the
        /// group.
        /// </summary>
        private bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }
    }
}
