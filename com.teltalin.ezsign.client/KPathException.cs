using System;

namespace com.teltalin.ezsign.client
{
    /// <summary>
    /// No certificate path could be built from the signer to a trusted root.
    /// </summary>
    public class KPathException : Exception
    {
        public KPathException(string message) :
            base(message)
        {

        }
    }
}
