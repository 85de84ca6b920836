using System;
using System.Text;

namespace com.teltalin.ezsign.client.utils
{
    public class KConvert
    {
        /// <summary>
        /// Encode bytes into Base64
        /// </summary>
        public static string ToBase64String(byte[] data)
        {
            return Convert.ToBase64String(data);
        }

        /// <summary>
        /// Convert a Base64 string to bytes
        /// </summary>
        public static byte[] B64StringToBytes(string b64Str)
        {
            return Convert.FromBase64String(b64Str);
        }

        /// <summary>
        /// Convert a hex string into bytes
        /// </summary>
        public static byte[] HexStrToBytes(string hex)
        {
            int numCharacters = hex.Length;
            // An odd-length string throws here, because the last Substring asks for 2 characters
            // past the end. For example, "ABC" has length 3, so the array is 1 byte but i=2 needs
            // 2 characters. A non-hex pair makes Convert.ToByte throw FormatException.
            byte[] bytes = new byte[numCharacters / 2];
            for (int i = 0; i < numCharacters; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        /// <summary>
        /// Convert bytes into a hex string
        /// </summary>
        public static string BytesToHexStr(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            foreach (byte b in bytes)
                sb.AppendFormat("{0:X2}", b);
            return sb.ToString();
        }
    }
}
