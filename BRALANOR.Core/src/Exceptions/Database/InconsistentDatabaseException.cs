/*
 * Exception for an inconsistent database that adds no state of its own; each constructor passes
 * its arguments unchanged to the matching BRALANORException constructor.
 */
using System;
using System.Runtime.Serialization;

namespace BRALANOR.Core.Exceptions.Database
{
    /// <summary>
    /// Works together with the protected constructor below so instances can be serialized and read
    /// back.
    /// </summary>
    [Serializable]
    public class InconsistentDatabaseException : BRALANORException
    {
        public InconsistentDatabaseException()
        {
        }

        public InconsistentDatabaseException(String message)
            : base(message)
        {
        }

        public InconsistentDatabaseException(String message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Serialization constructor, called when an instance is deserialized; it hands the stored
        /// data to the base to restore.
        /// </summary>
        protected InconsistentDatabaseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
