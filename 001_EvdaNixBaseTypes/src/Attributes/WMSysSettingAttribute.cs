using System;

namespace EvdaNix.BaseTypes.Attributes
{
    /// <summary>
    /// Attribut för indata-Sys.inst.
    /// </summary>
    public class WMSysSettingAttribute : Attribute
    {
        /// <summary>
        /// Systeminställningsvariabeln
        /// </summary>
        public string SettingName { get; set; }

        /// <summary>
        /// Hämtar databasvärdet för aktuellt textvärde.
        /// </summary>
        public string SettingValue
        {
            // Every read goes through the hook. It throws if the hook is unassigned, and nothing
            // is cached.
            get { return GetSysSettingHelper.GetSysSettingValue(SettingName, Optional); }
        }

        /// <summary>
        /// Hämtar databasvärdet för aktuellt textvärde som sant eller falskt.
        /// </summary>
        public bool SettingValueTrueValse
        {
            // Every read goes through the hook. It throws if the hook is unassigned.
            get { return GetSysSettingHelper.GetSysSettingValueTrueFalse(SettingName, Optional); }
        }

        ///<summary>
        /// TRUE: Inställningarna för optionella fält returneras annars inte.
        ///FALSE : Fälten behöver inte returneras och då returneras "".
        ///</summary>
        public bool Optional { get; set; } = true; //standard värde = true

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="settingName">Systeminställningnamnvariabeln</param>
        public WMSysSettingAttribute(string settingName)
        {
            SettingName = settingName;
        }
    }
}
