/*
 * Builds a random-bytes request whose single data item is the count as decimal text; the count is
 * not checked here, so zero or negative values reach the server.
 */
namespace com.teltalin.ezsign.client.msg
{
    /*
     * >RNDM;RAND;Channel;LengthOfMyMsg:numbytes<|<EOF>
     */
    public class KGenerateRandomReqMsg : KEzSignReqMsg
    {
        public static string MESSAGE_ID = "RNDM";

        int NUM_ITEMS = 1;
        int NUM_BYTES_INDEX = 0;

        public KGenerateRandomReqMsg(string channel, int numBytes) :
            base(MESSAGE_ID, channel)
        {
            initDataItems(NUM_ITEMS);

            m_msgDataItems[NUM_BYTES_INDEX] = numBytes.ToString();
        }
    }
}
