/*
 * Holds the server's reply to a verify-signature request; all handling of the full message is
 * passed to the KEzSignRespMsg base constructor.
 */
namespace com.teltalin.ezsign.client.msg
{
    /*
     * at server:
     * >IREV;RAND;Channel;LengthOfMyMsg:FAIL<|<EOF>
     * OR
     * >IREV;RAND;Channel;FAIL:Response<|<EOF>
     * OR
     * >IREV;RAND;Channel;SUCC:Response<|<EOF>
     */

    public class KVerifySignatureRespMsg : KEzSignRespMsg
    {
        public static string MESSAGE_ID = "IREV";


        public KVerifySignatureRespMsg(string fullMessage) :
            base(fullMessage)
        {

        }
    }
}
