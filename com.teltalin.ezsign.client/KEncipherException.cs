using System;

namespace com.teltalin.ezsign.client
{
    /// <summary>
    /// The server could not encrypt or decrypt the data.
    /// </summary>
    public class KEncipherException : Exception
    {
        public KEncipherException(string message) :
            base(message)
        {

        }
    }
}
