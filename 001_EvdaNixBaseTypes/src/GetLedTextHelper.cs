using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.BaseTypes.Interfaces;

namespace EvdaNix.BaseTypes
{
    /// <summary>
    /// Klass för hantering av språkstöd.
    /// </summary>
    public static class GetLedTextHelper
    {
        /// <summary>
        /// Delegate för metoden <see cref="GetLedText(string, string)"/>
        /// </summary>
        /// <param name="KALLA">Kallan för språkstödet.</param>
        /// <param name="KALLA_INDEX">Indexet i kallan för språkstödet.</param>
        /// <returns>Texten för språkstödet.</returns>
        public delegate string GetLedTextDelegate(string KALLA, string KALLA_INDEX);

        /// <summary>
        /// Delegate för metoden <see cref="GetLedText(string, string, string)"/>
        /// </summary>
        /// <param name="APPLIKATION">Applikationen för språkstödet. T ex KUT eller BU.</param>
        /// <param name="KALLA">Kallan för språkstödet.</param>
        /// <param name="KALLA_INDEX">Indexet i kallan för språkstödet.</param>
        /// <returns>Texten för språkstödet.</returns>
        public delegate string GetLedTextFullDelegate(string APPLIKATION, string KALLA, string KALLA_INDEX);

        /// <summary>
        /// Om metoden <see cref="GetLedText"/> misslyckas med att hämta ett språkstöd, skall den i stället returnera texten från egenskapen <see cref="IGetLedText.DefaultText"/>.
        /// Om detta inte är satt returneras strängen #"Applikation"."Kalla"."Kalla_Index" där <see cref="DefaultTextPrefix"/> utgör delen "#".
        /// Detta värde sätts som standard till "#", men om så önskas kan detta ändras med <see cref="DefaultTextPrefix"/>.
        /// </summary>
        public static string DefaultTextPrefix { get; set; } = "#";

        /// <summary>
        /// Om värdet är TRUE kast Exceptions i stället för default värden, uppkommet om inte språkstödet hämtas.
        /// </summary>
        public static bool ThrowExceptionIfLedTextMissing { get; set; } = true;

        /// <summary>
        /// Om Exceptions ignoreras (ExceptionIfLedTextMissing = false), returneras i metoden :
        /// "DefaultText" om egenskapen är satt.
        /// Annars #"Applikation"."Kalla"."Kalla_Index" där <see cref="DefaultTextPrefix"/> utgör delen "#".
        /// </summary>
        private static string MissingLedText<T>( this T ledTextClass) where T: class, IGetLedText
        {
            // A null item yields "." with no prefix, the same marker the plain-key overloads
            // return.
            if (ledTextClass == null)
            {
                return ".";
            }

            // Built lazily so the key path is assembled only when no DefaultText is set.
            Func<string> generateDefaultText = () =>
                {
                    var delar = new List<string>();
                    // An empty Applikation is left out, so the text reads "#Rapporter.Index"
                    // rather than "#.Rapporter.Index".
                    if (!String.IsNullOrWhiteSpace(ledTextClass?.Applikation))
                    {
                        delar.Add(ledTextClass?.Applikation);
                    }
                    
                    // Kalla and KallaIndex are added even when null or blank; string.Join turns
                    // null into an empty part, giving e.g. "#.." for an item with no keys.
                    delar.Add(ledTextClass.Kalla);
                    delar.Add(ledTextClass.KallaIndex);
                    return string.Join(".", delar);

                };

            // The prefix is always added, also in front of DefaultText. A DefaultText of
            // "#Länsvis" therefore comes back as "##Länsvis" with the standard prefix.
            return DefaultTextPrefix + (string.IsNullOrWhiteSpace(ledTextClass?.DefaultText) ? generateDefaultText() : ledTextClass.DefaultText);
        }

        /// <summary>
        /// Hämtar ett språkstöd
        /// </summary>
        public static string GetLedText<T>(this T ledTextClass) where T : class, IGetLedText
        {
            // Without both Kalla and KallaIndex no hook is called at all and the fallback text is
            // returned, whatever ThrowExceptionIfLedTextMissing is set to.
            try
            {
                if (!string.IsNullOrWhiteSpace(ledTextClass?.Kalla) && !string.IsNullOrWhiteSpace(ledTextClass?.KallaIndex))
                {
                    // The three-key hook is used only when Applikation is set and that hook is
                    // assigned; otherwise the two-key hook is used and Applikation is ignored.
                    if (!string.IsNullOrWhiteSpace(ledTextClass.Applikation) && GetLedTextFullMethod != null)
                    {
                        // A null result from the hook counts as a missing text and gives the
                        // fallback instead of null.
                        return GetLedTextFullMethod?.Invoke(ledTextClass.Applikation, ledTextClass.Kalla, ledTextClass.KallaIndex) ?? MissingLedText(ledTextClass);
                    }
                    else
                    {
                        // If GetLedTextMethod is not assigned this yields the fallback rather than
                        // an exception, unlike the plain GetLedText(string, string) overload.
                        return  GetLedTextMethod?.Invoke(ledTextClass.Kalla, ledTextClass.KallaIndex) ?? MissingLedText(ledTextClass);
                    }
                }
            }
            catch
            {
                // Only exceptions thrown by a hook reach here; a missing hook or a missing key
                // never throws on this path.
                if (ThrowExceptionIfLedTextMissing) throw;
                return MissingLedText(ledTextClass);
            }

            return MissingLedText(ledTextClass);
        }

        /// <summary>
        /// Delegate som skall fyllas med metoden för upphämtning av språkstöd.
        /// När språket finns tillgängligt (img i vårt fall) anropas GetLedTextDelegate med KALLA och KALLA_INDEX
        /// som parameter. Metoden returnerar det aktuella språkets sträng.
        /// </summary>
        /// <seealso cref="GetLedText(string,string)"/>
        public static GetLedTextDelegate GetLedTextMethod { get; set; }

        /// <summary>
        /// Delegate som skall fyllas med metoden för upphämtning av språkstöd.
        /// När språket finns tillgängligt (img i vårt fall) anropas GetLedTextFullDelegate med APPLIKATION, KALLA och KALLA_INDEX
        /// som parameter. Metoden returnerar det aktuella språkets sträng.
        /// </summary>
        /// <seealso cref="GetLedText(string,string,string)"/>
        public static GetLedTextFullDelegate GetLedTextFullMethod { get; set; }

        /// <summary>
        /// Hämtar texten för ett aktuellt språk genom att använda GetLedTextMethod som måste vara initierad.
        /// Om språkstöd saknas, returneras "." om ExceptionIfLedTextMissing = false.
        /// ExceptionIfLedTextMissing är default satt i anslutning till metoden (MissingLedText)
        /// </summary>
        /// <param name="KALLA">Andra nyckel.</param>
        /// <param name="KALLA_INDEX">Första nyckel.</param>
        /// <seealso cref="GetLedText{T}"/>
        public static string GetLedText(string KALLA, string KALLA_INDEX)
        {
            try
            {
                // An unassigned hook is turned into an exception so it goes through the same
                // rethrow-or-"." rule as a failing hook.
                if (GetLedTextMethod == null)
                {
                    throw new Exception("Språkstöd är inte initierat. EvdaNix.BaseTypes.GetLedTextHelper.GetLedTextMethod måste sättas innan GetLedText kan användas.");
                }

                return GetLedTextMethod(KALLA, KALLA_INDEX);
            }
            catch
            {
                if (ThrowExceptionIfLedTextMissing) throw;

                // Unlike GetLedText{T}, the fallback here is a bare ".", with no prefix and no key
                // path.
                return ".";
            }            
        }

        /// <summary>
        /// Hämtar texten för ett aktuellt språk genom att använda GetLedTextFullMethod som måste vara initierad.
        /// Om språkstöd saknas, returneras "." om ExceptionIfLedTextMissing = false.
        /// ExceptionIfLedTextMissing är default satt i anslutning till metoden (MissingLedText)
        /// </summary>
        /// <param name="APPLIKATION">Applikation för språkstödet.</param>
        /// <param name="KALLA">Andra nyckel.</param>
        /// <param name="KALLA_INDEX">Första nyckel.</param>
        /// <seealso cref="GetLedText{T}"/>
        public static string GetLedText(string APPLIKATION, string KALLA, string KALLA_INDEX)
        {
            try
            {
                // Same rule as the two-key overload: an unassigned hook is treated as a failure.
                if (GetLedTextFullMethod == null)
                {
                    throw new Exception("Språkstöd är inte initierat. EvdaNix.BaseTypes.GetLedTextHelper.GetLedTextFullMethod måste sättas innan GetLedText kan användas.");
                }

                return GetLedTextFullMethod(APPLIKATION, KALLA, KALLA_INDEX);
            }
            catch
            {
                if (ThrowExceptionIfLedTextMissing) throw;

                // Bare "." fallback, as in the two-key overload.
                return ".";
            }            
        }

    }
}
