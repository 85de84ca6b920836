/*
 * Builds a sign request whose two data items are the data in Base64 and 1 or 0 for whether that
 * data is already a digest. Null or empty data throws KEzSignException before anything is sent.
 */
using com.teltalin.ezsign.client.utils;

namespace com.teltalin.ezsign.client.msg
{
    /*
     * >SIGN;RAND;Channel;LengthOfMyMsg:data;isdigest<|<EOF>
     */
    public class KSignDataReqMsg : KEzSignReqMsg
    {
        public static string MESSAGE_ID = "SIGN";

        int NUM_ITEMS = 2;
        int DATA_INDEX = 0;
        int IS_DIGEST_INDEX = 1;

        public KSignDataReqMsg(string channel, byte[] data, bool isDigest) :
            base(MESSAGE_ID, channel)
        {
            initDataItems(NUM_ITEMS);

            if (data == null || data.Length == 0)
                throw new KEzSignException("The data to sign was null or empty.  Cannot sign data");

            m_msgDataItems[DATA_INDEX] = KConvert.ToBase64String(data);
            m_msgDataItems[IS_DIGEST_INDEX] = isDigest ? "1" : "0";
        }
    }
}
