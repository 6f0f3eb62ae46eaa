/*
 * Wraps one WinForms FolderBrowserDialog and passes SelectedPath, ShowDialog and Dispose straight
 * through to it; set SelectedPath before showing to preselect a folder, and read it after an OK
 * result.
 */
using System;
using System.Windows.Forms;

namespace SilviA.Classes
{
    /// <summary>
    /// Folder picker. The WinForms dialog shows the Explorer-style folder dialog.
    /// </summary>
    public class FolderBrowserDialogEx : IDisposable
    {
        private readonly FolderBrowserDialog dialog = new FolderBrowserDialog();

        public string SelectedPath
        {
            get { return dialog.SelectedPath; }
            set { dialog.SelectedPath = value; }
        }

        public DialogResult ShowDialog()
        {
            return dialog.ShowDialog();
        }

        public void Dispose()
        {
            dialog.Dispose();
        }
    }
}
