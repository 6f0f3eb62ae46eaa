using System;

namespace EvdaNix.BaseTypes
{
    /// <summary>
    /// Klass för hämtning av systeminställningar.
    /// </summary>
    public static class GetSysSettingHelper
    {
        /// <summary>
        /// Delegate till metoden GetSysSettingValueMetod
        /// </summary>
        /// <param name="settingName">Namn på efterfrågad systeminställning</param>
        /// <param name="isOptional">TRUE: Fälten behöver inte returneras och då returneras "".</param>
        /// <returns>Värdet på systeminställningen</returns>
        public delegate string GetSysSettingDelegate(string settingName, bool isOptional);

        /// <summary>
        /// Delegate till metoden GetSysSettingValueTrueFalse
        /// </summary>
        /// <param name="settingName">Namn på efterfrågad systeminställning</param>
        /// <param name="isOptional">TRUE: Fälten behöver inte returneras och då returneras FALSE.</param>
        /// <returns>Värdet på systeminställningen</returns>
        public delegate bool GetSysSettingTrueFalseDelegate(string settingName, bool isOptional);


        /// <summary>
        /// Delegate som skall fyllas med metoden för upphämtning av systeminställningsvärde.
        /// Metoden skall ta systeminställningsnamn som indata och returna ett string-värde.
        /// OBS! Metoden måste ta in denna parameter : isOptional. Körs TRUE ska systeminställningarna för optionella fält returneras annars inte.
        /// FALSE : Fälten behöver inte returneras och då returneras "".
        /// </summary>
        /// <seealso cref="GetSysSettingValue(string)"/>
        public static GetSysSettingDelegate GetSysSettingValueMetod { get; set; }

        /// <summary>
        /// Delegate som skall fyllas med metoden för upphämtning av systeminställningsvärde.
        /// Metoden skall ta systeminställningsnamn som indata och returna ett string-värde.
        /// OBS! Metoden måste ta in denna parameter : isOptional. Körs TRUE ska systeminställningarna för optionella fält returneras annars inte.
        /// FALSE : Fälten behöver inte returneras och då returneras "".
        /// </summary>
        /// <seealso cref="GetSysSettingValueTrueFalse(string)"/>
        public static GetSysSettingTrueFalseDelegate GetSysSettingValueTrueFalseMethod { get; set; }

        /// <summary>
        /// Metod för upphämtning av systeminställningar.
        /// GetSysSettingValueMetod måste först sättas till en metod som tar systeminställningsnamn som parameter
        /// och returnerar ett string.
        /// </summary>
        /// <param name="settingName">Namn på efterfrågad systeminställning</param>
        /// <returns>Värdet på systeminställningen</returns>
        public static string GetSysSettingValue(string settingName)
        {
            // The single-argument form always asks for a required setting (isOptional = false).
            return GetSysSettingValue(settingName, false);
        }

        /// <summary>
        /// Metod för upphämtning av systeminställningar.
        /// GetSysSettingValueMetod måste först sättas till en metod som tar systeminställningsnamn som parameter
        /// och returnerar ett string.
        /// </summary>
        /// <param name="settingName">Namn på efterfrågad systeminställning</param>
        /// <param name="isOptional">TRUE: Fälten behöver inte returneras och då returneras "".</param>
        /// <returns>Värdet på systeminställningen</returns>
        public static string GetSysSettingValue(string settingName, bool isOptional)
        {
            // Unlike the permission and log hooks, an unassigned setting hook throws here instead
            // of returning a default.
            if (GetSysSettingValueMetod == null)
            {
                throw new Exception("SysSettingstöd är inte initierat. EvdaNix.BaseTypes.GetSysSettingHelper.GetSysSettingValueMetod måste sättas innan GetSysSettingValue kan användas.");
            }

            // Whatever the hook returns, null included, is passed on unchanged; what isOptional
            // means is decided entirely by the hook.
            return GetSysSettingValueMetod(settingName, isOptional);

        }

        /// <summary>
        /// Metod för upphämtning av systeminställningar.
        /// GetSysSettingValueMetod måste först sättas till en metod som tar systeminställningsnamn som parameter med valet true/false "USE_GIRO"
        /// och returnerar ett sant/falskt svar.
        /// </summary>
        /// <param name="settingName">Namn på efterfrågad systeminställning</param>
        /// <returns>Värdet på systeminställningen</returns>
        public static bool GetSysSettingValueTrueFalse(string settingName)
        {
            // The single-argument form always asks for a required setting (isOptional = false).
            return GetSysSettingValueTrueFalse(settingName,false);
        }

        /// <summary>
        /// Metod för upphämtning av systeminställningar.
        /// GetSysSettingValueMetod måste först sättas till en metod som tar systeminställningsnamn som parameter med valet true/false "USE_GIRO"
        /// och returnerar ett sant/falskt svar.
        /// </summary>
        /// <param name="settingName">Namn på efterfrågad systeminställning</param>
        /// <param name="isOptional">TRUE: Fälten behöver inte returneras och då returneras FALSE.</param>
        /// <returns>Värdet på systeminställningen</returns>
        public static bool GetSysSettingValueTrueFalse (string settingName, bool isOptional)
        {
            // An unassigned hook throws; no false default is returned.
            if (GetSysSettingValueTrueFalseMethod == null)
            {
                throw new Exception("SysSettingstöd är inte initierat. EvdaNix.BaseTypes.GetSysSettingHelper.GetSysSettingValueTrueFalseMethod måste sättas innan GetSysSettingValueTrueFalse kan användas.");
            }

            return GetSysSettingValueTrueFalseMethod(settingName, isOptional);
        }

    }
}
