/*
 * A serializable exception with four constructors (no arguments, message, message with inner
 * exception, and serialization), each passing straight to Exception; it adds no data of its own.
 */
namespace SilviA.Classes
{
    using System;

    [Serializable]
    public class StemReaderException : Exception
    {
        public StemReaderException(string message) : base(message)
        {
        }

        public StemReaderException(string message, Exception innerException) : base(message, innerException)
        {
        }
        public StemReaderException() : base()
        {
        }

        protected StemReaderException(System.Runtime.Serialization.SerializationInfo serializationInfo, System.Runtime.Serialization.StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }
    }
}
