/*
 * Base exception type that the format and required-input exceptions derive from. Its constructors
 * only forward message, inner exception or serialization data to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace BRALANOR.Core.Exceptions
{
    [Serializable]
    public class BRALANORException : Exception
    {
        public BRALANORException() { }
        public BRALANORException(string message) : base(message) { }
        public BRALANORException(string message, Exception inner) : base(message, inner) { }
        protected BRALANORException(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context) { }
    }
}
