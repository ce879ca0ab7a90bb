/*
 * Exception deriving from BRALANORException, so a handler for the base type also catches it. Its
 * four constructors pass straight to the base and add no fields.
 */
using System;
using System.Runtime.Serialization;

namespace BRALANOR.Core.Exceptions.Database
{
    [Serializable]
    public class RequiredUserInputMissing : BRALANORException
    {
        public RequiredUserInputMissing() { }
        public RequiredUserInputMissing(string message) : base(message) { }
        public RequiredUserInputMissing(string message, Exception inner) : base(message, inner) { }
        /// <summary>
        /// Used when an instance of this [Serializable] type is deserialized.
        /// </summary>
        protected RequiredUserInputMissing(
          SerializationInfo info,
          StreamingContext context)
            : base(info, context) { }
    }
}
