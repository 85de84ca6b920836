/*
 * Builds an encrypt or a decrypt request, chosen by the flag. Its two data items are the data in
 * Base64 and the key label. Null or empty data throws KEzSignException before anything is sent.
 */
using com.teltalin.ezsign.client.utils;

namespace com.teltalin.ezsign.client.msg
{
    /*
     * >ENCR;RAND;Channel;LengthOfMyMsg:data;keylabel<|<EOF>
     * OR
     * >DECR;RAND;Channel;LengthOfMyMsg:data;keylabel<|<EOF>
     */
    public class KEncipherReqMsg : KEzSignReqMsg
    {
        public static string ENCRYPT_MESSAGE_ID = "ENCR";
        public static string DECRYPT_MESSAGE_ID = "DECR";

        int NUM_ITEMS = 2;
        int DATA_INDEX = 0;
        int KEY_LABEL_INDEX = 1;

        public KEncipherReqMsg(string channel, byte[] data, string keyLabel, bool encrypt) :
            base(encrypt ? ENCRYPT_MESSAGE_ID : DECRYPT_MESSAGE_ID, channel)
        {
            initDataItems(NUM_ITEMS);

            if (data == null || data.Length == 0)
                throw new KEzSignException("The data to encipher was null or empty.  Cannot encipher data");

            m_msgDataItems[DATA_INDEX] = KConvert.ToBase64String(data);
            // A null or empty key label is sent as a single space.
            m_msgDataItems[KEY_LABEL_INDEX] = keyLabel;
        }
    }
}
