/*
 * Code-behind for a selector control: on construction it sets the title and four action buttons to
 * text looked up by each element's Name, and a double-click on BefintligaProjektListBox runs the
 * view model's OpenCommand.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using App.Threading;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for SimprojSelectorUserControl.xaml
    /// </summary>
    public partial class SimprojSelectorUserControl : UserControl
    {

        public SimprojSelectorUserControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the named elements it reads are created
            // there.
            ApplyLanguage();
        }

        private void ApplyLanguage()
        {
            // Any failure, such as a missing table or a filter matching no row so that lg[0]
            // throws, is swallowed; elements already set keep their new text and the rest keep
            // their XAML text.
            try
            {
                var lg = LanguageHandler.GetLanguageForSource("SilviA\\UserControls\\SimprojSelectorUserControl.xaml", AppInfo.Language).Tables["tl"].DefaultView;
                lg.RowFilter = "Komponent='" + TitleTextBlock.Name + "'";
                TitleTextBlock.Text = lg[0]["Svenska"].ToString().Trim();
                lg.RowFilter = "Komponent='" + FirstActionButton.Name + "'";
                FirstActionButton.Content = lg[0]["Svenska"].ToString().Trim();
                lg.RowFilter = "Komponent='" + SecondActionButton.Name + "'";
                SecondActionButton.Content = lg[0]["Svenska"].ToString().Trim();
                lg.RowFilter = "Komponent='" + ThirdActionButton.Name + "'";
                ThirdActionButton.Content = lg[0]["Svenska"].ToString().Trim();
                lg.RowFilter = "Komponent='" + FourthActionButton.Name + "'";
                FourthActionButton.Content = lg[0]["Svenska"].ToString().Trim();
            }
            catch { }
        }
            
        private void BefintligaProjektListBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Nothing happens when DataContext is not a SimprojSelectorViewModel, for example
            // before it is bound.
            var vm = this.DataContext as SimprojSelectorViewModel;
            if (vm != null)
            {
                vm.OpenCommand.Execute(null);
            }

        }
            
    }
}
