/*
 * A bindable row that holds descriptive text, version details, a selection flag, and source and
 * target paths for one file. Every property is stored in a private field and changed only through
 * the base class's SetProperty. The row has no logic of its own. It keeps both a textual StanForD
 * version and a StanForD2010VersionEnum value, and nothing here keeps the two in agreement.
 */
namespace SilviA.Classes
{
    public class ConvertPinRow : EventHandlingHelperClass
    {
        #region  fields
        string _species;
        string _name;

        string _productId;
        string _filename;
        string _productversion;
        string _stanForDversion;
        /// <summary>
        /// Until it is set, this holds the enum's default zero value.
        /// </summary>
        EvdaNix.StanForD.StanForD2010VersionEnum _stanForD2010VersionEnum;
        string _note;
        /// <summary>
        /// False until it is set, so a new row starts unselected.
        /// </summary>
        bool _selected;
        /// <summary>
        /// TargetPath and OriginalPath are independent strings, and nothing here derives either one
        /// from the other or from Filename.
        /// </summary>
        string _targetPath;
        string _originalPath;

        #endregion

        #region properties
        public string Species { get => _species; set => SetProperty(ref _species, value); }
        public string Name { get => _name; set => SetProperty(ref _name, value); }
        public string ProductId { get => _productId; set => SetProperty(ref _productId, value); }
        public string Filename { get => _filename; set => SetProperty(ref _filename, value); }
        public string Productversion { get => _productversion; set => SetProperty(ref _productversion, value); }
        public string StanForDversion { get => _stanForDversion; set => SetProperty(ref _stanForDversion, value); }
        public EvdaNix.StanForD.StanForD2010VersionEnum StanForD2010VersionEnum { get => _stanForD2010VersionEnum; set => SetProperty(ref _stanForD2010VersionEnum, value); }
        public string Note { get => _note; set => SetProperty(ref _note, value); }
        public bool Selected { get => _selected; set => SetProperty(ref _selected, value); }
        public string TargetPath { get => _targetPath; set => SetProperty(ref _targetPath, value); }
        public string OriginalPath { get => _originalPath; set => SetProperty(ref _originalPath, value); }
        #endregion



    }
}
