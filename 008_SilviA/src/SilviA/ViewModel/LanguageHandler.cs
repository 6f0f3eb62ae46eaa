using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Resources;
using System.Xml.Linq;

namespace SilviA.ViewModel
{
    /// <summary>
    /// The program's texts. Each language is one XML file, embedded as SilviA.Languages.[language].xml
    /// (see Languages/SWE.xml): per source, the tables GetLanguageForSource returns and the texts
    /// GetLanguageText looks up. A language without a file reads the default language's file. A
    /// text that is not there is given as its ID.
    /// </summary>
    public static class LanguageHandler
    {
        public const string PrintText = "PrintText";
        public const string UnknownProduct = "UnknownProduct";
        public const string OperationWord = "OperationWord";
        public const string Translationstable = "Translations";
        public const string CONTROLS_TABLE = "Controls";

        /// <summary>The language of Settings.Language's default value.</summary>
        private const string DefaultLanguage = "SWE";

        /// <summary>The source of the texts asked for by ID alone.</summary>
        private const string MessageSource = "Messages";

        private static readonly Dictionary<string, XElement> languages = new Dictionary<string, XElement>();

        public static class LanguageSources
        {
            public const string _UC_PriceCalculation = "PriceCalculationUserControl";
        }

        public static class LanguageIdType
        {
            public const string handler = "SpeciesGroupDefinitionHandler";
        }

        public static string ErrorWord
        {
            get { return GetLanguageText(PrintText, "ErrorWord"); }
        }

        /// <summary>
        /// A new DataSet with the source's tables, so a caller may filter or change it freely. An
        /// unknown source gives an empty DataSet.
        /// </summary>
        public static DataSet GetLanguageForSource(string languageID, string language)
        {
            DataSet dataSet = new DataSet();
            XElement source = GetSource(languageID, language);
            if (source == null)
            {
                return dataSet;
            }

            foreach (XElement tableElement in source.Elements("Table"))
            {
                DataTable table = dataSet.Tables.Add((string)tableElement.Attribute("Name"));
                foreach (string column in ((string)tableElement.Attribute("Columns")).Split(' '))
                {
                    table.Columns.Add(column);
                }
                foreach (XElement rowElement in tableElement.Elements("Row"))
                {
                    DataRow row = table.NewRow();
                    foreach (XAttribute value in rowElement.Attributes())
                    {
                        row[value.Name.LocalName] = value.Value;
                    }
                    table.Rows.Add(row);
                }
            }
            return dataSet;
        }

        public static string GetLanguageText(string languageID, string textID)
        {
            return GetLanguageText(languageID, textID, global::App.Threading.AppInfo.Language);
        }

        public static string GetLanguageText(string languageID, string textID, string language)
        {
            XElement text = GetText(languageID, textID, language);
            return text != null ? text.Value : textID;
        }

        /// <summary>
        /// A control's caption: the text for the ID, or the caption the control already has (its
        /// XAML default) when the language has no row for it.
        /// </summary>
        public static object GetCaption(string languageID, string textID, object caption)
        {
            XElement text = GetText(languageID, textID, global::App.Threading.AppInfo.Language);
            return text != null ? text.Value : caption ?? textID;
        }

        public static string GetLanguageText(string textID)
        {
            return GetLanguageText(MessageSource, textID);
        }

        /// <summary>
        /// The text from the resources for the current UI culture, or the ID when they lack it.
        /// </summary>
        public static string GetLanguageText(string textID, ResourceManager resourceManager)
        {
            return resourceManager.GetString(textID) ?? textID;
        }

        public static bool LanguageTextExists(string languageID, string textID)
        {
            return GetText(languageID, textID, global::App.Threading.AppInfo.Language) != null;
        }

        private static XElement GetText(string languageID, string textID, string language)
        {
            XElement source = GetSource(languageID, language);
            return source?.Elements("Text").FirstOrDefault(t => (string)t.Attribute("ID") == textID);
        }

        private static XElement GetSource(string languageID, string language)
        {
            return GetLanguage(language).Elements("Source").FirstOrDefault(s => (string)s.Attribute("Name") == languageID);
        }

        /// <summary>
        /// Read once per language. Texts are also asked for from background threads.
        /// </summary>
        private static XElement GetLanguage(string language)
        {
            language = language ?? DefaultLanguage;
            lock (languages)
            {
                XElement root;
                if (!languages.TryGetValue(language, out root))
                {
                    Stream stream = typeof(LanguageHandler).Assembly.GetManifestResourceStream("SilviA.Languages." + language + ".xml")
                        ?? typeof(LanguageHandler).Assembly.GetManifestResourceStream("SilviA.Languages." + DefaultLanguage + ".xml");
                    using (stream)
                    {
                        root = XElement.Load(stream);
                    }
                    languages.Add(language, root);
                }
                return root;
            }
        }
    }
}
