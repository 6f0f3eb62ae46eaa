using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace SilviA.Classes
{
    public static class ClipboardHelper
    {
        /// <summary>
        /// The clipboard text as rows of cells, as a spreadsheet copies them: one row per line,
        /// cells split at tabs. Null when the clipboard holds no text.
        /// </summary>
        public static List<string[]> ParseClipboardData()
        {
            if (!Clipboard.ContainsText())
            {
                return null;
            }
            return Clipboard.GetText()
                .Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries)
                .Select(line => line.Split('\t'))
                .ToList();
        }
    }
}
