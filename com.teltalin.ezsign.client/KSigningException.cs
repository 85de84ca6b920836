using System;

namespace com.teltalin.ezsign.client
{
    /// <summary>
    /// The server could not sign the data.
    /// </summary>
    public class KSigningException : Exception
    {
        public KSigningException(string message) :
            base(message)
        {

        }
    }
}
