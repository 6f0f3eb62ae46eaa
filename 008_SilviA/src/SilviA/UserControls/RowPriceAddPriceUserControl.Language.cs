namespace SilviA.UserControls
{
    public partial class RowPriceAddPriceUserControl
    {
        /// <summary>
        /// Table and columns of the language source; a row is found by the name of its control.
        /// </summary>
        private const string TableString = "Language";
        private const string languageRowFilterString = "(Name = '";
        private const string languageColumnString = "Text";
    }
}
