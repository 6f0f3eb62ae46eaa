/*
 * A serializable exception without a message constructor; it carries two string properties,
 * LanguageSource and SourceIndex, which callers set after construction.
 */
namespace SilviA.Classes
{
    using System;
    using System.Runtime.Serialization;

    [Serializable()]
    public class CustomException : Exception
    {
        public CustomException() : base() { }
        protected CustomException(SerializationInfo info, StreamingContext ctxt) : base(info, ctxt) { }
        public string LanguageSource
        {
            get; set;
        }
        public string SourceIndex { get; set; }
    }
}
