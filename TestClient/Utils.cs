using System;
using System.Text;

namespace TestClient
{
    public class Utils
    {
        

        /*
         * The following code is used to determine whether a file is in ASCII
         * hex format. It looks for only Hex characters.
         */
        /// <summary>
        /// This function will check if the file is ascii hex format. Ascii hex
        /// should be made up with 'A'-'F' and '0'-'9', in addition to whitespace
        /// characters [CR, LF, space, tab]. For data longer than 1024 bytes only
        /// a leading part of roughly 512 to 1024 bytes is searched.
        /// </summary>
        /// <param name="fileData">data to verify</param>
        /// <returns>true if the data is ascii hex format, false otherwise</returns>
        public static bool dataIsASCIIHex(byte[] fileData)
        {
            // Empty data skips the loop and counts as hex. Null data throws before any check.
            int searchLen = getSearchLen(fileData.Length);

            for (int i = 0; i < searchLen; i++)
            {
                // between 0-9  (check for numbers)
                if (fileData[i] >= 0x30 && fileData[i] <= 0x39)
                {
                    continue;
                }
                // hex upper case
                else if (fileData[i] == 0x41 || fileData[i] == 0x42 ||
                    fileData[i] == 0x43 || fileData[i] == 0x44 ||
                    fileData[i] == 0x45 || fileData[i] == 0x46)
                {
                    continue;
                }
                // hex lower case
                else if (fileData[i] == 0x61 || fileData[i] == 0x62 ||
                    fileData[i] == 0x63 || fileData[i] == 0x64 ||
                    fileData[i] == 0x65 || fileData[i] == 0x66)
                {
                    continue;
                }
                // white space
                else if (fileData[i] == 0x0d || fileData[i] == 0x0a ||
                    fileData[i] == 0x20 || fileData[i] == 0x09)
                {
                    continue;
                }
                else
                {
                    // One byte outside the accepted set rejects the whole file. Bytes past the
                    // search length are never examined.
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Accepts printable ASCII plus CR, LF and tab within the search length. Empty data returns
        /// true.
        /// </summary>
        public static bool dataIsText(byte[] fileData)
        {
            int searchLen = getSearchLen(fileData.Length);

            for (int i = 0; i < searchLen; i++)
            {
                // normal ASCII characters
                if (fileData[i] >= 0x20 && fileData[i] <= 0x7E)
                {
                    continue;
                }
                // handle new line/white spaces/ horizontal tab
                else if (fileData[i] == 0x0d || fileData[i] == 0x0a ||
                  fileData[i] == 0x20 || fileData[i] == 0x09)
                {
                    continue;
                }
                else
                {
                    return false;
                }

            }
            return true;
        }
        /// <summary>
        /// The search length for data pattern finds, we should not search the entire
        /// file. We do not need to.
        /// </summary>
        private static int getSearchLen(int dataLen)
        {
            int searchLen = dataLen;
            // Only data over 1024 bytes is cut down. Dividing by the count of whole 512-byte
            // blocks keeps between 512 and 1024 bytes: 1025 gives 1025/2 = 512, 1500 gives 750,
            // and 2000 gives 2000/3 = 666.
            if (dataLen > (512*2))
            {
                searchLen = dataLen / (searchLen/512);
            }

            return searchLen;
        }
        public static bool dataIsBase64(byte[] fileData)
        {
            // Any decode failure reports false rather than throwing. Empty data decodes to an
            // empty array and counts as Base64.
            try
            {
                Convert.FromBase64String(System.Text.Encoding.ASCII.GetString(fileData));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static String convertByteArrayToHexString(byte[] data)
        {
            String stringVal = "";

            foreach (byte d in data)
            {
                // Gives two uppercase digits per byte, so 171 becomes "AB" and the output is twice
                // the input length.
                stringVal += string.Format("{0:X2}", d);
            }
            return stringVal;
        }

        public static string byteArrayToASCIIHexString(byte[] ba)
        {
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }
        public static byte[] asciiHexStringToByteArray(string hex)
        {
            int NumberChars = hex.Length;
            // An odd-length string throws from Substring on the last pair. Non-hex characters
            // throw from Convert.ToByte.
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }
    }

}
