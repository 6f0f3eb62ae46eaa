/*
 * Builds a WPF user control whose buttons, radio buttons, group boxes, title label and column
 * headers get text from the "Form" table of a language dictionary, then binds its root grid to a
 * RowPrice2Handler. Both constructors follow the same order: load the XAML, fill in the text,
 * create the handler, and make the handler the grid's DataContext. They differ only in what the
 * handler is given: an AptFileHandler with the popup, or the popup with an optional earlier
 * ProductCollection.
 */
using System.Data;
using SilviA.ViewModel;
using SilviA.UserControls;
using System.Windows.Controls;
using System.Windows;
using App.Threading;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for RowPrice2UserControl.xaml
    /// </summary>
    public partial class RowPrice2UserControl : UserControl
    {
        /// <summary>
        /// Assigned once in each constructor and passed this control, so the handler and the
        /// control refer to each other for the control's lifetime.
        /// </summary>
        RowPrice2Handler _theDataHandler;
        public RowPrice2Handler RowPrice2Handler
        {
            get
            {
                return _theDataHandler;
            }
        }

        /// <summary>
        /// Builds the control around an existing AptFileHandler and the popup that hosts it.
        /// </summary>
        public RowPrice2UserControl(AptFileHandler currentAptFi, PopupWindow p)
        {
            // Has to run first, because it creates the named controls that the text lookups below
            // write to.
            this.InitializeComponent();

            try
            {
                // The view is filtered again before each lookup, and each lookup reads its first
                // row. An empty view makes the indexer throw, which jumps to the empty catch, so
                // the rest of the controls keep their XAML text.
                var languageTable = LanguageHandler.GetLanguageForSource("BidPriceHandlerDictionary.xml", AppInfo.Language).Tables["Form"].DefaultView;

                // The filter matches the Code column against the control's Name, so a rename in
                // XAML needs a matching entry in the dictionary.
                languageTable.RowFilter = "Code = '" + firstButton.Name + "'";
                firstButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + secondButton.Name + "'";
                secondButton.Content = languageTable[0]["Expression"].ToString().Trim();

                // Both group boxes are filtered on the fixed code 'Timber' rather than on their
                // names, so they always show the same header.
                languageTable.RowFilter = "Code = 'Timber'";
                firstGroupBox.Header = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + thirdButton.Name + "'";
                thirdButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + fourthButton.Name + "'";
                fourthButton.Content = languageTable[0]["Expression"].ToString().Trim();

                // The filter is not changed here, so it still selects fourthButton's code and
                // tenthButton gets the same text as fourthButton.
                tenthButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = 'Timber'";
                secondGroupBox.Header = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + firstRadioButton.Name + "'";
                firstRadioButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + secondRadioButton.Name + "'";
                secondRadioButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + titleLabel.Name + "'";
                titleLabel.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + fifthButton.Name + "'";
                fifthButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + sixthButton.Name + "'";
                sixthButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + seventhButton.Name + "'";
                seventhButton.Content = languageTable[0]["Expression"].ToString().Trim();

                // The filter expression comes from a string resource instead of being built from a
                // control name.
                languageTable.RowFilter = Strings.GetString(33925);
                secondColumn.Header = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + ninthButton.Name + "'";
                ninthButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + eighthButton.Name + "'";
                eighthButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = Strings.GetString(34016);
                firstColumn.Header = languageTable[0]["Expression"].ToString().Trim();
            }
            catch
            {
            }

            // Runs after the try/catch whatever the lookups did, so the handler exists even if
            // some labels were left untranslated.
            _theDataHandler = new RowPrice2Handler(currentAptFi, p, this);

            // The binding is set on rootGrid and not on the control itself, so only elements
            // inside that grid inherit the handler as their DataContext.
            rootGrid.DataContext = this.RowPrice2Handler;
        }

        /// <summary>
        /// Builds the control without a file handler. The earlier product collection may be left
        /// out, and then null is passed on to the handler.
        /// </summary>
        public RowPrice2UserControl(PopupWindow p, ProductCollection previousRowPriceProductCollection = null)
        {
            this.InitializeComponent();

            try
            {
                // Same lookup sequence as in the other constructor, so any change to control text
                // has to be made in both places.
                var languageTable = LanguageHandler.GetLanguageForSource("BidPriceHandlerDictionary.xml", AppInfo.Language).Tables["Form"].DefaultView;

                languageTable.RowFilter = "Code = '" + firstButton.Name + "'";
                firstButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + secondButton.Name + "'";
                secondButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = 'Timber'";
                firstGroupBox.Header = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + thirdButton.Name + "'";
                thirdButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + fourthButton.Name + "'";
                fourthButton.Content = languageTable[0]["Expression"].ToString().Trim();

                // As in the other constructor, this reuses fourthButton's filter, so tenthButton
                // shows fourthButton's text.
                tenthButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = 'Timber'";
                secondGroupBox.Header = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + firstRadioButton.Name + "'";
                firstRadioButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + secondRadioButton.Name + "'";
                secondRadioButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + titleLabel.Name + "'";
                titleLabel.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + fifthButton.Name + "'";
                fifthButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + sixthButton.Name + "'";
                sixthButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + seventhButton.Name + "'";
                seventhButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = Strings.GetString(33925);
                secondColumn.Header = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + ninthButton.Name + "'";
                ninthButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = "Code = '" + eighthButton.Name + "'";
                eighthButton.Content = languageTable[0]["Expression"].ToString().Trim();

                languageTable.RowFilter = Strings.GetString(34016);
                firstColumn.Header = languageTable[0]["Expression"].ToString().Trim();
            }
            catch
            {
            }

            // Same order as the other constructor: the handler is created after the text lookups
            // and before the binding, and it receives this control and the optional collection.
            _theDataHandler = new RowPrice2Handler(p, this, previousRowPriceProductCollection);

            rootGrid.DataContext = this.RowPrice2Handler;
        }
    }
}
