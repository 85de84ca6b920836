using System;

namespace com.teltalin.ezsign.client
{
    /// <summary>
    /// A certificate of the signer's path has been revoked.
    /// </summary>
    public class KRevocationException : Exception
    {
        public KRevocationException(string message) :
            base(message)
        {

        }
    }
}
