/*
 * Plain enumerations of file kinds, template choices, search comparisons, list item kinds and text
 * box input modes.
 */
namespace SilviA.Classes
{
    public enum FileTypeEnum
    {
        /// <summary>
        /// GetFileTypeEnum matches a file extension to a member by name, ignoring case; Unknown
        /// never matches an extension.
        /// </summary>
        Apt, Drf, Env, Fpr, Hpr, Hqc, Ktr, Mom, Oin, Pin, Prd, Pri, Prl, Spi, Stm, Thp, SimProj, Ffvcs, Boi, Foi, Fdi, Unknown
    }
    public enum RecentFileTemplateEnum
    {
        Default,
        Empty,
    }
    public enum SearchCriteriaTypeEnum
    {
        IS_EQUAL,
        IS_NOT_EQUAL,
        IS_LESSER,
        IS_GREATER,
    }
    public enum SpecieProductListViewItemTypeEnum
    {
        SpecieListViewItem,
        ProductListViewItem,
        ProductGroupViewItem,
    }
    public enum TextBoxInputMode
    {
        None,
        DecimalInput,
        DigitInput,
    }
}
