using System.Windows;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Data context of the list of saved simulation projects.
    /// </summary>
    public class SimprojSelectorViewModel : EventHandlingHelperClass
    {
        private string selectedProjectPath;
        private RelayCommand m_OpenCommand;

        public string SelectedProjectPath
        {
            get { return selectedProjectPath; }
            set { SetProperty(ref selectedProjectPath, value, nameof(SelectedProjectPath)); }
        }

        /// <summary>
        /// Opens the selected project in the main window.
        /// </summary>
        public RelayCommand OpenCommand
        {
            get
            {
                return m_OpenCommand ?? (m_OpenCommand = new RelayCommand(dum => (Application.Current.MainWindow.DataContext as MainWindowHandler)?.OpenFilePath(SelectedProjectPath), dum => !string.IsNullOrWhiteSpace(SelectedProjectPath)));
            }
        }
    }
}
