/*
 * Finds plugins by scanning the configured plugin folder for assemblies named SilviAPlugin.dll and
 * records each one that has a public key as a PluginInfo, with an optional PNG logo. The static
 * Plugins property runs the scan lazily on first access and caches the list for later calls.
 * InvokePlugin loads a recorded assembly again and creates an instance of its plugin type, and
 * that creation is the activation.
 */
using SilviA.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace App.Threading
{
    /// <summary>
    /// A Singleton class for handling List of PluginInfo and the actual plugin
    /// </summary>
    internal class PluginLoader
    {
        public PluginLoader(){ }
        /// <summary>
        /// The single shared instance is created when the type initializes. The plugin list itself
        /// is static, so it does not depend on this instance.
        /// </summary>
        private static readonly PluginLoader _instance = new PluginLoader();

        public static PluginLoader Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// Stays null until Plugins is first read. After that it is filled once and never
        /// rescanned.
        /// </summary>
        private static List<PluginInfo> _PlugInCollection;
        /// <summary>
        /// Returns the list of found plugins
        /// </summary>
        public static List<PluginInfo> Plugins
        {
            get
            {
                if (_PlugInCollection == null)
                    Initial();

                return _PlugInCollection;
            }
        }
        /// <summary>
        /// The list is assigned before the scan because the loop adds through the Plugins getter.
        /// If the list were still null there, the getter would call Initial again and recurse
        /// without end.
        /// </summary>
        private static void Initial()
        {
            if (_PlugInCollection == null)
                _PlugInCollection = new List<PluginInfo>();

            // The plugin folder setting is resolved against the directory of the executing
            // assembly. If that folder does not exist, the list stays empty.
            string sPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Settings.Default.PluginFolder);
            if (Directory.Exists(sPath))
            {
                // The search includes subfolders, so several plugin DLLs can each produce a
                // separate entry.
                foreach (string item in Directory.EnumerateFiles(sPath, "*.dll", SearchOption.AllDirectories))
                {
                    // The file name match ignores case, so both "SILVIAPLUGIN.DLL" and
                    // "SilviAPlugin.dll" are accepted.
                    if (Path.GetFileName(item).ToLower().Equals("silviaplugin.dll"))
                    {
                        // Only an assembly whose name carries a non-empty public key is listed.
                        byte[] publicKey = Assembly.LoadFile(item).GetName().GetPublicKey();
                        if (publicKey.Length > 0)
                        {
                            PluginInfo pi = new PluginInfo();
                            pi.Active = true;
                            pi.PluginName = "SilviAPlugin";
                            pi.PluginPath = item;

                            // The logo is expected next to the DLL as "SilviAPlugin.png". When
                            // that file is missing, PluginImage stays null.
                            string sFile = Path.GetDirectoryName(item) + "\\" + pi.PluginName + ".png";

                            ImageSource isource = null;
                            if (File.Exists(sFile))
                                isource = new BitmapImage(new Uri(sFile));

                            //store Logo if it exists
                            pi.PluginImage = isource;
                            Plugins.Add(pi);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The type name is built as PluginName + ".SilviAPlugin", which is
        /// "SilviAPlugin.SilviAPlugin" for the name set above. The created object is not kept. Any
        /// exception, such as a missing file or type, is swallowed, and nothing is reported.
        /// </summary>
        internal static void InvokePlugin(PluginInfo p)
        {
            try
            {
                Assembly assembly = Assembly.LoadFile(p.PluginPath);
                string ns = p.PluginName + ".SilviAPlugin";

                //ACTIVATION OF PLUGIN
                Activator.CreateInstance(assembly.GetType(ns));
            }
            catch
            {
            }
        }

    }

    /// <summary>
    /// Class intended to get Logo and name of a Plugin
    /// </summary>
    internal class PluginInfo : SilviA.Classes.EventHandlingHelperClass
    {
        /// <summary>
        /// Each property setter below passes the new value and the property name to the base
        /// class's SetProperty.
        /// </summary>
        private string _PluginName;
        private string _PluginPath;
        private ImageSource _PluginImage;
        private bool _Active;

        public PluginInfo() : base() { }

        public string PluginName
        {
            get { return _PluginName; }
            set { SetProperty(ref _PluginName, value, "PluginName"); }
        }
        public string PluginPath
        {
            get { return _PluginPath; }
            set { SetProperty(ref _PluginPath, value, "PluginPath"); }
        }
        public ImageSource PluginImage
        {
            get { return _PluginImage; }
            set { SetProperty(ref _PluginImage, value, "PluginImage"); }
        }
        public bool Active
        {
            get { return _Active; }
            set { SetProperty(ref _Active, value, "Active"); }
        }
    }
}
