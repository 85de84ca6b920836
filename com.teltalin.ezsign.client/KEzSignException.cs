using System;

namespace com.teltalin.ezsign.client
{
    /// <summary>
    /// A general failure: a bad request, a malformed reply, or a failure the server reports without a more specific kind.
    /// </summary>
    public class KEzSignException : Exception
    {
        public KEzSignException(string message) :
            base(message)
        {

        }
    }
}
