using System;

namespace EvdaNix.BaseTypes
{
    /// <summary>
    /// Klass för hämtning av behörigheter.
    /// </summary>
    public static class GetPermissionHelper
    {
        /// <summary>
        /// Delegate till metoden GetWritePermission
        /// </summary>
        /// <param name="FUNKTION_NR">Funktionsnummer för aktuell funktionalitet</param>
        /// <returns>Behörigheten för aktuellt rättighetsområde</returns>
        public delegate bool GetPermissionDelegate(string FUNKTION_NR);

        /// <summary>
        /// Delegate som skall fyllas med metoden för upphämtning av skrivbehörigheter.
        /// Metoden skall ta funktionsnummer som indata och returna ett bool-värde.
        /// true = skrivrättighet finns
        /// false = skrivrättighet saknas
        /// </summary>
        /// <seealso cref="GetWritePermission"/>
        public static GetPermissionDelegate GetWritePermissionMethod { get; set; }

        /// <summary>
        /// Delegate som skall fyllas med metoden för upphämtning av läsbehörigheter.
        /// Metoden skall ta funktionsnummer som indata och returna ett bool-värde.
        /// true = läsrättighet finns
        /// false = läsrättighet saknas
        /// </summary>
        /// <seealso cref="GetReadPermission"/>
        public static GetPermissionDelegate GetReadPermissionMethod { get; set; }

        /// <summary>
        /// Metod för upphämtning av skrivbehörigheter för aktuellt rättighetsområde.
        /// GetWritePermissionMethod måste först sättas till en metod som tar funktionsnummer som parameter
        /// och returnerar ett bool (true om behörighet finns). Denna metod måste finna sig i BusinessLogic med
        /// signaturen : bool GetWritePermission(string FUNKTION_NR), ex SystemAdmin.
        /// </summary>
        /// <param name="FUNKTION_NR">Funktionsnummer för aktuell funktionalitet</param>
        /// <returns>true om aktuell behörighet finns</returns>
        public static bool GetWritePermission(string FUNKTION_NR)
        {
            // With no hook assigned, write permission is always denied.
            return GetWritePermissionMethod?.Invoke(FUNKTION_NR)??false;
        }

        /// <summary>
        /// Metod för upphämtning av läsbehörigheter för aktuellt rättighetsområde.
        /// GetReadPermissionMethod måste först sättas till en metod som tar funktionsnummer som parameter
        /// och returnerar ett bool (true om behörighet finns). Denna metod måste finna sig i BusinessLogic med
        /// signaturen : bool GetReadPermission(string FUNKTION_NR), ex SystemAdmin.
        /// </summary>
        /// <param name="FUNKTION_NR">Funktionsnummer för aktuell funktionalitet</param>
        /// <returns>true om aktuell behörighet finns</returns>
        public static bool GetReadPermission(string FUNKTION_NR)
        {
            // With no hook assigned, read permission is always denied.
            return GetReadPermissionMethod?.Invoke(FUNKTION_NR)??false;
        }
    }
}
