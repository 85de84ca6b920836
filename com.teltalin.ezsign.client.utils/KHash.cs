/*
 * Wraps one .NET hash algorithm, chosen by name when the object is built, behind a small streaming
 * interface. The constructor picks the algorithm or throws. Callers then either call update for
 * each chunk and close with doFinal, or hash a whole array at once with digest. The m_digest field
 * holds the running state between these calls, and reset restarts it.
 */
using System;
using System.Security.Cryptography;

namespace com.teltalin.ezsign.client.utils
{
    /// <summary>
    /// Hash algorithm utility
    /// </summary>
    public class KHash
    {
        public const string SHA1 = "SHA-1";
        public const string SHA256 = "SHA-256";
        public const string SHA384 = "SHA-384";
        public const string SHA512 = "SHA-512";

        private System.Security.Cryptography.HashAlgorithm m_digest = null;

        public KHash(string hash)
        {
            // Matching ignores case and surrounding spaces, so " sha-256" selects SHA-256, but a
            // name without the hyphen, such as "SHA256", matches no case and reaches the
            // exception.
            string name = hash.ToUpper().Trim();
            switch(name)
            {
                case SHA1:
                    m_digest = new SHA1Managed();
                    return;
                case SHA256:
                    m_digest = System.Security.Cryptography.SHA256.Create();
                    return;
                case SHA384:
                    m_digest = System.Security.Cryptography.SHA384.Create();
                    return;
                case SHA512:
                    m_digest = System.Security.Cryptography.SHA512.Create();
                    return;
            }
            throw new Exception("The algorithm: "+hash+" is not supported. Support algorithms are: SHA-1, SHA-256, SHA-384 and SHA-512");
        }

        /// <summary>
        /// Update the hash with data
        /// </summary>
        public void update(byte[] data)
        {
            if (m_digest == null)
                throw new Exception("Digest has not been initalised or initialisation failed.  Call the constructor with the required hash algorithm as a parameter");
            // Adds one chunk to the running hash; chunks added in order and then closed with
            // doFinal give the hash of their concatenation.
            m_digest.TransformBlock(data, 0, data.Length, data, 0);
        }

        /// <summary>
        /// Update the hash with the data and call final to complete the hash
        /// </summary>
        public byte[] doFinal(byte[] data)
        {
            if (m_digest == null)
                throw new Exception("Digest has not been initalised or initialisation failed.  Call the constructor with the required hash algorithm as a parameter");
            // An empty array is accepted, so doFinal(new byte[0]) closes a hash built only from
            // earlier update calls.
            m_digest.TransformFinalBlock(data, 0, data.Length);
            return m_digest.Hash;
        }

        /// <summary>
        /// Perform a hash operation
        /// </summary>
        public byte[] digest(byte[] data)
        {
            if (m_digest == null)
                throw new Exception("Digest has not been initalised or initialisation failed.  Call the constructor with the required hash algorithm as a parameter");
            // Hashes the whole array in one call instead of update plus doFinal.
            return m_digest.ComputeHash(data);
        }

        /// <summary>
        /// Reset the hash
        /// </summary>
        public void reset()
        {
            if (m_digest == null)
                throw new Exception("Digest has not been initalised or initialisation failed.  Call the constructor with the required hash algorithm as a parameter");
            // Clears the running state so a new update/doFinal sequence can start.
            m_digest.Initialize();
        }
    }
}
