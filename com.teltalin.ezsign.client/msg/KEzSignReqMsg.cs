using System;
using System.Text;

namespace com.teltalin.ezsign.client.msg
{
    /*
     * >ID;RAND;Channel;LengthOfMyMsg:item;item;...;item;authcode<|<EOF>
     *
     * LengthOfMyMsg is the length of the text between the colon and <|<EOF>.
     * The auth code always travels as the last item.
     */
    public abstract class KEzSignReqMsg
    {
        public static string TERMINATOR = "<|<EOF>";
        public static string ITEM_DELIM = ";";

        // An empty slot is sent as a single space.
        public static string EMPTY_ITEM = " ";

        private static Random s_random = new Random();

        private string m_messageId = null;
        private string m_rand = null;
        private string m_channel = null;

        protected string[] m_msgDataItems = null;

        public KEzSignReqMsg(string messageId, string channel)
        {
            m_messageId = messageId;
            m_channel = channel;

            // The reply carries this value back, so it can be matched to its request.
            lock (s_random)
            {
                m_rand = s_random.Next().ToString();
            }
        }

        /// <summary>
        /// Creates the empty slots of the message data.
        /// </summary>
        protected void initDataItems(int numItems)
        {
            m_msgDataItems = new string[numItems];
        }

        public string getRand()
        {
            return m_rand;
        }

        /// <summary>
        /// The text of the whole request, with the auth code as its last item.
        /// </summary>
        public string getMessage(string authCode)
        {
            StringBuilder items = new StringBuilder();

            foreach (string item in m_msgDataItems)
            {
                items.Append(string.IsNullOrEmpty(item) ? EMPTY_ITEM : item);
                items.Append(ITEM_DELIM);
            }

            items.Append(string.IsNullOrEmpty(authCode) ? EMPTY_ITEM : authCode);

            return ">" + m_messageId + ITEM_DELIM + m_rand + ITEM_DELIM + m_channel + ITEM_DELIM + items.Length + ":" + items + TERMINATOR;
        }
    }
}
