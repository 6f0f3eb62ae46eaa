/*
 * Holds application-wide static values and helpers for the WPF client: display strings looked up
 * by number from the Strings table, the executable's file version, a shared FileLauncher, the
 * current language, the main window handler and factories for default lists and license sessions.
 * Only the FileLauncher and the default session message are created once, during type
 * initialization; the other getters look up or build their values on each read.
 */
using System.Windows;
using System.Windows.Input;
using SilviA.Classes;
using SilviA.ViewModel;
using Strings = App.Threading.Strings;
using EvdaNix.StanForD;
using System.Collections.ObjectModel;
using System.Reflection;

namespace App.Threading
{
    static class AppInfo
    {
        const string ProgramName = "SilviA";
        const string StanForDVersionText = "3.6";
        const StanForD2010VersionEnum DefaultStanForDVersion = StanForD2010VersionEnum.V3P6;
        private static string language;
        internal static MainWindowHandler mainWindowHandler;
        /// <summary>
        /// Read once during type initialization, so each LicenseSession from CreateDefaultSettings
        /// carries this same message without a new lookup.
        /// </summary>
        static string defaultSessionMessage = Strings.GetString(159974);

        public static string ApplicationTitle
        {
            get
            {
                return Strings.GetString(77646);
            }
        }

        public static StanForD2010VersionEnum SupportedStanForDVersion
        {
            get
            {
                return StanForD2010VersionEnum.V3P6;
            }
        }

        public static FileLauncher FileLauncher { get; } = new FileLauncher();

        public static string ProductLabel
        {
            get
            {
                return Strings.GetString(77584);
            }
        }

        public static string FileVersion
        {
            get
            {
                // Reads the version resource of the file the executing assembly was loaded from,
                // so each read goes to the file system.
                return System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
            }
        }

        public static string DisplayVersion
        {
            get
            {
                return ProductLabel + Strings.GetString(100884) + FileVersion;
            }
        }

        public static string Language
        {
            get
            {
                return language;
            }
            set
            {
                language = value;
            }
        }

        /// <summary>
        /// Builds a new collection on each call, so a caller can edit its copy without changing
        /// what later callers get; it holds four Value/ID pairs in a fixed order.
        /// </summary>
        public static ObservableCollection<IDValueObject> GetDefaultValues()
        {
            return new ObservableCollection<IDValueObject>()
            {
                new IDValueObject()
            {
                Value=Strings.GetString(159929),
                ID=Strings.GetString(1663)
              },
                new IDValueObject()
            {
                Value=Strings.GetString(159944),
                ID=Strings.GetString(1677)
              },
                new IDValueObject()
            {
                Value=Strings.GetString(88563),
                ID=Strings.GetString(89029)
              },
                new IDValueObject()
            {
                Value=Strings.GetString(159959),
                ID=Strings.GetString(1670)
              }
            };
        }

        /// <summary>
        /// Returns a fresh session already marked Accepted.
        /// </summary>
        internal static LicenseSession CreateDefaultSettings()
        {
            return new LicenseSession()
            {
                Status = StatusCode.Accepted,
                Message = defaultSessionMessage
            };
        }

        internal static MainWindowHandler MainWindow
        {
            get
            {
                return mainWindowHandler;
            }

            set
            {
                mainWindowHandler = value;
            }
        }

        /// <summary>
        /// When the element holding keyboard focus is a DependencyObject, it first clears the
        /// logical focus inside that element's focus scope and then clears keyboard focus, so the
        /// element is left focused in neither sense.
        /// </summary>
        internal static void ClearKeyboardFocus()
        {
            var focus = Keyboard.FocusedElement as DependencyObject;

            if (focus != null)
            {
                FocusManager.SetFocusedElement(FocusManager.GetFocusScope(focus), null);
                Keyboard.ClearFocus();
            }
        }
    }
}
