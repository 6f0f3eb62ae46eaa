/*
 * Captions the bark area label and the three bark thickness radio buttons, fills the bark area
 * list with the values of BarkAreaEnum and binds the root panel to the BarkAreaHandler that the
 * control owns.
 */
using System;
using System.Windows.Controls;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    /// <summary>
    /// Lets the user pick a bark area and a bark thickness; BarkAreaHandler gives the bark
    /// parameters of the choice.
    /// </summary>
    public partial class AptFileBarkParameterSelectorUserControl : UserControl
    {
        public AptFileBarkParameterSelectorUserControl()
        {
            InitializeComponent();
            BarkAreaLabel.Content = LanguageHandler.GetCaption("AptFileBarkParameterSelectorUserControl", BarkAreaLabel.Name, BarkAreaLabel.Content);
            ThinBarkRadioButton.Content = LanguageHandler.GetCaption("AptFileBarkParameterSelectorUserControl", ThinBarkRadioButton.Name, ThinBarkRadioButton.Content);
            MediumBarkRadioButton.Content = LanguageHandler.GetCaption("AptFileBarkParameterSelectorUserControl", MediumBarkRadioButton.Name, MediumBarkRadioButton.Content);
            ThickBarkRadioButton.Content = LanguageHandler.GetCaption("AptFileBarkParameterSelectorUserControl", ThickBarkRadioButton.Name, ThickBarkRadioButton.Content);
            // Enum.GetValues lists every value of BarkAreaEnum, so a value added to the enum
            // appears in the list with no change here.
            BarkAreaComboBox.ItemsSource = Enum.GetValues(typeof(BarkAreaEnum));
            RootPanel.DataContext = BarkAreaHandler;
        }

        /// <summary>
        /// Its initializer runs before the constructor body, so the handler already exists when it
        /// becomes RootPanel's DataContext; being get-only, it stays the same instance for the
        /// control's life.
        /// </summary>
        public BarkAreaHandler BarkAreaHandler { get; } = new BarkAreaHandler();
    }
}
