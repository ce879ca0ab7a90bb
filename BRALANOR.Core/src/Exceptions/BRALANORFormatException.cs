/*
 * Exception whose message is read from the global "Exceptions" resource entry "Message".
 */
using System;

using System.Web;

namespace BRALANOR.Core.Exceptions
{
    public class BRALANORFormatException : BRALANORException
    {
        public BRALANORFormatException()
            : base()
        {

        }

        /// <summary>
        /// The resource text is formatted with parameterName as argument 0 and parameterValue as
        /// argument 1.
        /// </summary>
        public BRALANORFormatException(string parameterName, string parameterValue)
            : base(String.Format((string)HttpContext.GetGlobalResourceObject("Exceptions", "Message"), parameterName, parameterValue))
        {

        }
    }
}
