/*
 * Carries one line of a species and product list as plain values, each stored through the base
 * class's SetProperty with no logic of its own. Which of the species fields or product fields a
 * line fills depends on Type, but the class enforces none of that. Nothing here ties a product
 * line to its species line except the key values that callers copy into these fields.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// One line of the species and product list of a production file: a species line or a
    /// product (or product group) line under it, told apart by Type. Show and Visible are the
    /// check boxes that pick the products for the matrices.
    /// </summary>
    public class SpecieProductListViewItem : EventHandlingHelperClass
    {
        /// <summary>
        /// Type decides whether the line is read as a species line or a product line; the other
        /// fields are not cleared or checked when it changes.
        /// </summary>
        private SpecieProductListViewItemTypeEnum _type;
        public SpecieProductListViewItemTypeEnum Type
        {
            get => _type;
            set => SetProperty(ref _type, value);
        }

        private string _name;
        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        private string _specieId;
        public string SpecieId
        {
            get => _specieId;
            set => SetProperty(ref _specieId, value);
        }

        /// <summary>
        /// SpecieKey and SpeciesKey are separate fields with separate backing values; setting one
        /// leaves the other unchanged.
        /// </summary>
        private string _specieKey;
        public string SpecieKey
        {
            get => _specieKey;
            set => SetProperty(ref _specieKey, value);
        }

        private string _speciesKey;
        public string SpeciesKey
        {
            get => _speciesKey;
            set => SetProperty(ref _speciesKey, value);
        }

        private string _speciesGroupKey;
        public string SpeciesGroupKey
        {
            get => _speciesGroupKey;
            set => SetProperty(ref _speciesGroupKey, value);
        }

        private string _specieName;
        public string SpecieName
        {
            get => _specieName;
            set => SetProperty(ref _specieName, value);
        }

        private string _specieGroupUserID;
        public string SpecieGroupUserID
        {
            get => _specieGroupUserID;
            set => SetProperty(ref _specieGroupUserID, value);
        }

        /// <summary>
        /// Presentation orders are kept as strings, so sorting on them directly compares text, and
        /// "10" sorts before "9".
        /// </summary>
        private string _specieGroupPresentationOrder;
        public string SpecieGroupPresentationOrder
        {
            get => _specieGroupPresentationOrder;
            set => SetProperty(ref _specieGroupPresentationOrder, value);
        }

        private string _productKey;
        public string ProductKey
        {
            get => _productKey;
            set => SetProperty(ref _productKey, value);
        }

        private string _productUserId;
        public string ProductUserId
        {
            get => _productUserId;
            set => SetProperty(ref _productUserId, value);
        }

        private string _productName;
        public string ProductName
        {
            get => _productName;
            set => SetProperty(ref _productName, value);
        }

        private string _productPresentationOrder;
        public string ProductPresentationOrder
        {
            get => _productPresentationOrder;
            set => SetProperty(ref _productPresentationOrder, value);
        }

        /// <summary>
        /// The dimension class is held as the text given; nothing here parses it.
        /// </summary>
        private string _dimensionClass;
        public string DimensionClass
        {
            get => _dimensionClass;
            set => SetProperty(ref _dimensionClass, value);
        }

        /// <summary>
        /// Show, HasProduction and Visible are independent flags, and setting one does not change
        /// the others, so any rule between them must be kept by the caller.
        /// </summary>
        private bool _show;
        public bool Show
        {
            get => _show;
            set => SetProperty(ref _show, value);
        }

        /// <summary>
        /// Set when the production file holds production of this species or product.
        /// </summary>
        private bool _hasProduction;
        public bool HasProduction
        {
            get => _hasProduction;
            set => SetProperty(ref _hasProduction, value);
        }

        private bool _visible;
        public bool Visible
        {
            get => _visible;
            set => SetProperty(ref _visible, value);
        }
    }
}
