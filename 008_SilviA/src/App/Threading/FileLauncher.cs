using System.Diagnostics;

namespace App.Threading
{
    /// <summary>
    /// Opens files outside the program: in the program that the system opens them with, or
    /// selected in Explorer.
    /// </summary>
    internal class FileLauncher
    {
        /// <summary>
        /// Opens the PDF file in the program that the system opens PDF files with.
        /// </summary>
        public void StartPdfReader(string filePath)
        {
            Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
        }

        /// <summary>
        /// Opens Explorer in the file's folder with the file selected.
        /// </summary>
        public void SelectFileInExplorer(string filePath)
        {
            Process.Start("explorer", "/select, " + filePath);
        }
    }
}
