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
            BarkAreaLabel.Content = LanguageHandler.GetLanguageText("AptFileBarkParameterSelectorUserControl", BarkAreaLabel.Name);
            ThinBarkRadioButton.Content = LanguageHandler.GetLanguageText("AptFileBarkParameterSelectorUserControl", ThinBarkRadioButton.Name);
            MediumBarkRadioButton.Content = LanguageHandler.GetLanguageText("AptFileBarkParameterSelectorUserControl", MediumBarkRadioButton.Name);
            ThickBarkRadioButton.Content = LanguageHandler.GetLanguageText("AptFileBarkParameterSelectorUserControl", ThickBarkRadioButton.Name);
            BarkAreaComboBox.ItemsSource = Enum.GetValues(typeof(BarkAreaEnum));
            RootPanel.DataContext = BarkAreaHandler;
        }

        public BarkAreaHandler BarkAreaHandler { get; } = new BarkAreaHandler();
    }
}
