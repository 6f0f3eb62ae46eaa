/*
 * Bindable record of one file's ID, name, path, type, selection state and StanForD 2010 version,
 * built on EventHandlingHelperClass. Most setters go through SetProperty with the property's name.
 * StanForDVersion is a read-only text form of the version enum.
 */
using System;
using System.IO;

using EvdaNix.StanForD;
using EvdaNix.Extensions;

namespace SilviA.Classes
{
    public class NotUsedVersionInfo : EventHandlingHelperClass
    {
        #region Enums

        public enum FileTypeEnum
        {
            Pin,
            Spi,
            Fdi
        }

        #endregion

        #region Private variables

        private FileTypeEnum fileType;
        private String id, name, path;
        private Boolean isSelected;
        private StanForD2010VersionEnum stanForD2010VersionEnum;

        #endregion

        #region Constructor

        public NotUsedVersionInfo()
        {

        }

        #endregion
         
        #region Public Properties

        /// <summary>
        /// Plain field assignment, unlike the other setters: no SetProperty call happens when the
        /// type changes.
        /// </summary>
        public FileTypeEnum FileType
        {
            get { return fileType; }
            set { fileType = value; }
        }

        public String ID
        {
            get { return id; }
            set { base.SetProperty(ref id, value, "ID"); }
        }

        public String Name
        {
            get { return name; }
            set { base.SetProperty(ref name, value, "Name"); }
        }

        public String Path
        {
            get { return path; }
            set { base.SetProperty(ref path, value, "Path"); }
        }
         
        public Boolean IsSelected
        {
            get { return isSelected; }
            // Uses the SetProperty overload with an extra true argument, unlike the other setters.
            set { SetProperty(ref isSelected, value, true, "IsSelected"); }
        }

        public StanForD2010VersionEnum StanForD2010VersionEnum
        {
            get { return stanForD2010VersionEnum; }
            set { base.SetProperty(ref stanForD2010VersionEnum, value, "StanForD2010VersionEnum"); }
        }

        /// <summary>
        /// Read-only and derived through EnumStringValue. It has no setter of its own, so only the
        /// StanForD2010VersionEnum setter's SetProperty call happens when the version changes.
        /// </summary>
        public String StanForDVersion
        {
            get { return this.StanForD2010VersionEnum.EnumStringValue(); }
        }
        #endregion
    }
}
