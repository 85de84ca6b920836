using System;

namespace com.teltalin.ezsign.client
{
    /// <summary>
    /// The server could not be reached, or did not answer.
    /// </summary>
    public class KEzSignConnectException : Exception
    {
        public KEzSignConnectException(string message) :
            base(message)
        {

        }
    }
}
