/*
 * Collects static helpers for the UI: mapping a StanForD 2010 version string to its enum value,
 * walking up the WPF visual tree to the nearest element of a type, and writing a document to disk
 * with optional Zip compression. It also exposes the program title, version and product
 * instruction list handler from App.Threading. The methods share no state, and each property reads
 * its source again on every access.
 */
using System;
using System.Windows;
using System.Windows.Media;
using EvdaNix.StanForD;


namespace SilviA.Classes
{
	
	public static class General
	{
		/// Public...

		/// Methods...

		/// GetEnumForVersion...

		#region GetEnumForVersion.
		
		public static StanForD2010VersionEnum GetEnumForVersion(string version)
		{
			// Check for empty string...
			if (string.IsNullOrWhiteSpace(version))
			{
				// Empty version is unknown.
				return StanForD2010VersionEnum.Unknown;
			}

			// Contains 2.1.
			if (version.Contains(StanForD2010VersionStringEnum.StanForD_10))
			{
				// The checks run in this order and the first constant found anywhere in the string
				// wins, so a string holding several of them maps to the earliest one checked; a
				// string holding none falls through to Unknown.
				return StanForD2010VersionEnum.V2P1;
			}

			// Contains 3.0.
			if (version.Contains(StanForD2010VersionStringEnum.StanForD_11))
			{
				return StanForD2010VersionEnum.V3P0;
			}

			// Contains 3.1.
			if (version.Contains(StanForD2010VersionStringEnum.StanForD_12))
			{
				return StanForD2010VersionEnum.V3P1;
			}

			// Contains 3.2.
			if (version.Contains(StanForD2010VersionStringEnum.StanForD_13))
			{
				return StanForD2010VersionEnum.V3P2;
			}

			// Contains 3.3.
			if (version.Contains(StanForD2010VersionStringEnum.StanForD_14))
			{
				return StanForD2010VersionEnum.V3P3;
			}

			// Contains 3.4.
			if (version.Contains(StanForD2010VersionStringEnum.StanForD_15))
			{
				return StanForD2010VersionEnum.V3P4;
			}

			// Contains 3.5.
			if (version.Contains(StanForD2010VersionStringEnum.StanForD_16))
			{
				return StanForD2010VersionEnum.V3P5;
			}

			// Contains 3.6.
			if (version.Contains(StanForD2010VersionStringEnum.StanForD_17))
			{
				return StanForD2010VersionEnum.V3P6;
			}

			// Fallback on unknown.
			return StanForD2010VersionEnum.Unknown;
		}

		#endregion GetEnumForVersion.
		
		/// FindVisualParent...

		#region FindVisualParent.

		public static T FindVisualParent<T>(UIElement element) where T : UIElement
		{
			// The search starts at the element itself, so an element already of type T is returned
			// unchanged; a null element skips the loop and yields null.
			var parent = element;
			while (parent != null)
			{
				var correctlyTyped = parent as T;
				if (correctlyTyped != null)
				{
					return correctlyTyped;
				}

				// A parent that is not a UIElement, or no parent at the root, becomes null here
				// and ends the walk.
				parent = VisualTreeHelper.GetParent(parent) as UIElement;
				}

			return null;
		}

		#endregion FindVisualParent.

		/// Save...

		#region Save.

		/// <summary>
		/// Writes the document to the file, zipped when compress is set.
		/// </summary>
		public static void Save<T>(T document, string path, bool compress = false) where T : EvdaNix.Schema.StanForD.StanForD2010.BaseSerializer<T>
		{
			document.Serialize(path, compress ? EvdaNix.Schema.StanForD.CompressionMethod.Zip : EvdaNix.Schema.StanForD.CompressionMethod.None);
		}

		/// <summary>
		/// As Save; false when the file could not be written.
		/// </summary>
		public static bool TrySave<T>(T document, string path, bool compress = false) where T : EvdaNix.Schema.StanForD.StanForD2010.BaseSerializer<T>
		{
			try
			{
				Save(document, path, compress);
				return true;
			}
			catch (Exception)
			{
				// Every exception from writing is swallowed here, so callers learn only that
				// saving failed, not why.
				return false;
			}
		}

		#endregion Save.

		/// Program...

		#region Program.

		public static string ProgramVersion
		{
			get { return global::App.Threading.AppInfo.DisplayVersion; }
		}

		public static string Title
		{
			get { return global::App.Threading.AppInfo.ApplicationTitle; }
		}

		/// <summary>
		/// Language source of the object instruction texts.
		/// </summary>
		public const string LanguageConstant = "ObjectDefinitionHandler";

		public static global::App.Threading.ProductInstructionListHandler ProductInstructionListHandlerObject
		{
			get { return global::App.Threading.ImportHandlers.ProductInstructionListHandlerObject; }
		}

		#endregion Program.
     }

}
