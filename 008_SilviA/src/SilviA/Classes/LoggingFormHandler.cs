using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace SilviA.Classes
{
    /// <summary>
    /// The logging forms the user can choose from. The default forms ship beside the program in
    /// LoggingForms.xml; the user's own list is kept in Settings.LoggingForms, in the same XML
    /// form, and is used instead when it is set. One instance serves the whole program.
    /// </summary>
    public class LoggingFormHandler
    {
        public const string DefaultLoggingFormsFileName = "LoggingForms.xml";

        private static LoggingFormHandler loggingFormHandler;
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(List<LoggingForm>));

        private LoggingFormHandler()
        {
            string saved = Properties.Settings.Default.LoggingForms;
            LoggingForms = new ObservableCollection<LoggingForm>(string.IsNullOrWhiteSpace(saved) ? ReadDefaultLoggingForms() : Deserialize(saved));
        }

        public static LoggingFormHandler GetLoggingFormHandler()
        {
            if (loggingFormHandler == null)
            {
                loggingFormHandler = new LoggingFormHandler();
            }
            return loggingFormHandler;
        }

        public ObservableCollection<LoggingForm> LoggingForms { get; }

        /// <summary>
        /// True when the list differs from the default forms (codes and texts, in order).
        /// </summary>
        public bool HasCustomLoggingForms()
        {
            List<LoggingForm> defaults = ReadDefaultLoggingForms();
            if (defaults.Count != LoggingForms.Count)
            {
                return true;
            }
            for (int i = 0; i < defaults.Count; i++)
            {
                if (defaults[i].LoggingFormCode != LoggingForms[i].LoggingFormCode || defaults[i].LoggingFormDescription != LoggingForms[i].LoggingFormDescription)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Puts the default forms back in the list. Saved by SaveLoggingForms like any other
        /// change.
        /// </summary>
        public void SetDefaultLoggingForms()
        {
            LoggingForms.Clear();
            foreach (LoggingForm loggingForm in ReadDefaultLoggingForms())
            {
                LoggingForms.Add(loggingForm);
            }
        }

        /// <summary>
        /// Stores the list in the user's settings; the default list is stored as no list, so
        /// later changes of the shipped file reach the user.
        /// </summary>
        public void SaveLoggingForms()
        {
            Properties.Settings.Default.LoggingForms = HasCustomLoggingForms() ? Serialize(LoggingForms.ToList()) : "";
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The forms of LoggingForms.xml beside the program; none when the file is missing.
        /// </summary>
        private static List<LoggingForm> ReadDefaultLoggingForms()
        {
            string path = Path.Combine(AppContext.BaseDirectory, DefaultLoggingFormsFileName);
            if (!File.Exists(path))
            {
                return new List<LoggingForm>();
            }
            using (var stream = File.OpenRead(path))
            {
                return (List<LoggingForm>)serializer.Deserialize(stream);
            }
        }

        private static List<LoggingForm> Deserialize(string xml)
        {
            using (var reader = new StringReader(xml))
            {
                return (List<LoggingForm>)serializer.Deserialize(reader);
            }
        }

        private static string Serialize(List<LoggingForm> loggingForms)
        {
            using (var writer = new StringWriter())
            {
                serializer.Serialize(writer, loggingForms);
                return writer.ToString();
            }
        }
    }
}
