/*
 * Keeps the recent files in memory and mirrors them to the user settings: the constructor reads
 * the saved string once, and AddFile and RemoveFile each edit the collection, then save it at
 * once. Paths match regardless of case, so "C:\A.hpr" and "c:\a.hpr" are one entry.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace SilviA.Classes
{
    /// <summary>
    /// The recent files, newest first, kept in Settings.RecentFileList as paths joined by '|'.
    /// </summary>
    public class RecentFileList
    {
        public RecentFileList()
        {
            RecentFiles = new ObservableCollection<RecentFile>();
            // Empty entries are dropped, so an empty setting gives an empty list.
            foreach (string path in Properties.Settings.Default.RecentFileList.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                RecentFiles.Add(new RecentFile(path));
            }
        }

        public ObservableCollection<RecentFile> RecentFiles { get; }

        /// <summary>
        /// Puts the file first. A file already in the list moves there.
        /// </summary>
        public void AddFile(string path)
        {
            // Removing first keeps a path that is opened again from appearing twice.
            Remove(path);
            RecentFiles.Insert(0, new RecentFile(path));
            Save();
        }

        public void RemoveFile(string path)
        {
            Remove(path);
            Save();
        }

        private void Remove(string path)
        {
            // ToList copies the matches first, since removing items while enumerating the
            // collection itself would throw.
            foreach (RecentFile recentFile in RecentFiles.Where(f => string.Equals(f.Path, path, StringComparison.OrdinalIgnoreCase)).ToList())
            {
                RecentFiles.Remove(recentFile);
            }
        }

        private void Save()
        {
            Properties.Settings.Default.RecentFileList = string.Join("|", RecentFiles.Select(f => f.Path));
            Properties.Settings.Default.Save();
        }
    }
}
