/*
 * Defines MissingMessagesException, WrongFileTypeException, WrongMessageTypeException and
 * MissingBusinessSenderException. Each one derives directly from Exception and adds no members.
 * Each one only passes the four usual constructors through to the base class, so callers tell them
 * apart by type alone.
 */
using System;
using System.Runtime.Serialization;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// The parameterless, message, and message-plus-inner constructors each pass straight to
    /// Exception. The same pattern repeats in the three classes below.
    /// </summary>
    public class MissingMessagesException : Exception
    {
        public MissingMessagesException()
        {
        }

        public MissingMessagesException(string message)
            : base(message)
        {
        }

        public MissingMessagesException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// This is the protected serialization constructor. When an exception is rebuilt from
        /// serialized form, the base class restores the message, the inner exception and the stack
        /// data from the SerializationInfo.
        /// </summary>
        protected MissingMessagesException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    public class WrongFileTypeException : Exception
    {
        public WrongFileTypeException()
        {
        }

        public WrongFileTypeException(string message)
            : base(message)
        {
        }

        public WrongFileTypeException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected WrongFileTypeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    public class WrongMessageTypeException : Exception
    {
        public WrongMessageTypeException()
        {
        }

        public WrongMessageTypeException(string message)
            : base(message)
        {
        }

        public WrongMessageTypeException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected WrongMessageTypeException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
    public class MissingBusinessSenderException : Exception
    {
        public MissingBusinessSenderException()
        {
        }

        public MissingBusinessSenderException(string message)
            : base(message)
        {
        }

        public MissingBusinessSenderException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected MissingBusinessSenderException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
