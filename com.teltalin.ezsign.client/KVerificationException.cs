using System;

namespace com.teltalin.ezsign.client
{
    /// <summary>
    /// The signature does not match the content.
    /// </summary>
    public class KVerificationException : Exception
    {
        public KVerificationException(string message) :
            base(message)
        {

        }
    }
}
