using System;

namespace EvdaNix.BaseTypes
{
    /// <summary>
    /// Klass för felhantering.
    /// </summary>
    public static class LogErrorHelper
    {
        /// <summary>
        /// Delegate till metoden LogError
        /// </summary>
        /// <param name="msg">Errormeddelandet</param>
        public delegate void LogErrorDelegate(string msg);

        /// <summary>
        /// Delegate som skall fyllas med metoden för felhantering.
        /// </summary>
        /// <seealso cref="LogErrorMethod"/>
        public static LogErrorDelegate LogErrorMethod { get; set; }

        /// <summary>
        /// Metod för felhantering.
        /// </summary>
        /// <param name="msg">Errormeddelandet</param>
        /// <seealso cref="LogErrorMethod"/>
        public static void LogError(string msg)
        {
            // With no hook assigned, the message is silently dropped.
            LogErrorMethod?.Invoke(msg);
        }
    }
}
