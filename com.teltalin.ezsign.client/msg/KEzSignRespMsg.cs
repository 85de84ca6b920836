/*
 * Parses one reply into its random value, a success flag, the response text, and a failure type
 * and message. The constructor throws KEzSignException on any text that does not match one of the
 * three forms, so a built object always holds a readable reply. The getters only return the parsed
 * fields.
 */
namespace com.teltalin.ezsign.client.msg
{
    /*
     * >ID;RAND;Channel;SUCC:Response<|<EOF>
     * OR
     * >ID;RAND;Channel;FAIL:FailureType;Message<|<EOF>
     * OR
     * >ID;RAND;Channel;LengthOfMyMsg:FAIL<|<EOF>
     */
    public class KEzSignRespMsg
    {
        public static string SUCCESS = "SUCC";
        public static string FAILURE = "FAIL";

        public static string FAIL_GENERAL = "GENE";
        public static string FAIL_SIGNING = "SIGN";
        public static string FAIL_VERIFICATION = "VERI";
        public static string FAIL_PATH = "PATH";
        public static string FAIL_REVOCATION = "REVO";
        public static string FAIL_ENCIPHER = "ENCI";

        private string m_rand = null;
        private bool m_success = false;
        private string m_response = null;
        private string m_failureType = null;
        private string m_failureMessage = null;

        public KEzSignRespMsg(string fullMessage)
        {
            if (fullMessage == null || !fullMessage.StartsWith(">") || !fullMessage.EndsWith(KEzSignReqMsg.TERMINATOR))
                throw new KEzSignException("The reply from the server could not be read: " + fullMessage);

            // Strips the leading > and the terminator, so >ID;7;CH;SUCC:xyz<|<EOF> leaves
            // ID;7;CH;SUCC:xyz, and the part before its first colon must split into exactly four
            // header fields.
            string inner = fullMessage.Substring(1, fullMessage.Length - 1 - KEzSignReqMsg.TERMINATOR.Length);
            int colon = inner.IndexOf(':');
            string[] header = (colon < 0) ? new string[0] : inner.Substring(0, colon).Split(';');

            if (header.Length != 4)
                throw new KEzSignException("The reply from the server could not be read: " + fullMessage);

            m_rand = header[1];
            // Takes everything after the first colon, so a colon inside the data or the message
            // stays in it.
            m_response = inner.Substring(colon + 1);

            if (header[3] == SUCCESS)
            {
                m_success = true;
            }
            else if (header[3] == FAILURE)
            {
                // The failure type comes first, then the message, which may itself hold the delimiter.
                int delim = m_response.IndexOf(';');
                // FAIL:SIGN;bad key gives type SIGN and the message "bad key", while FAIL:oops,
                // which has no delimiter, gives type GENE and the message "oops".
                m_failureType = (delim < 0) ? FAIL_GENERAL : m_response.Substring(0, delim);
                m_failureMessage = (delim < 0) ? m_response : m_response.Substring(delim + 1);
            }
            else if (m_response == FAILURE)
            {
                // In the third form, the fourth header field is a length rather than SUCC or FAIL,
                // and the whole data is FAIL, so a fixed type and message are set.
                m_failureType = FAIL_GENERAL;
                m_failureMessage = "The server reported a failure";
            }
            else
            {
                throw new KEzSignException("The reply from the server could not be read: " + fullMessage);
            }
        }

        public string getRand()
        {
            return m_rand;
        }

        public bool isSuccess()
        {
            return m_success;
        }

        /// <summary>
        /// The data of a successful reply.
        /// </summary>
        public string getResponse()
        {
            return m_response;
        }

        public string getFailureType()
        {
            return m_failureType;
        }

        public string getFailureMessage()
        {
            return m_failureMessage;
        }
    }
}
