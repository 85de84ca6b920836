/*
 * Builds the verify-signature request that the client sends. The constructors check the inputs and
 * encode them into eight data items in a fixed order: the Base64 signature and content, three
 * "1"/"0" flags, the signature type, and, for raw signatures, the signer certificate and the other
 * certificates. The three shorter constructors all chain to the nine-argument one. Where they are
 * not given, the bypass flags default to false, the type to PKCS7 and the certificates to null.
 * The getters read the same slots back, either decoding Base64 or comparing a flag against "1".
 */
using System;
using System.Security.Cryptography.X509Certificates;
using com.teltalin.ezsign.client.utils;

namespace com.teltalin.ezsign.client.msg
{
    /*
     * >VERI;RAND;Channel;LengthOfMyMsg:Signature;content;isdigest;bypassrevcheck;bypasspathcert;sigType;signer_cert;other_certs<|<EOF>
     */
    public class KVerifySignatureReqMsg : KEzSignReqMsg
    {
        /// <summary>
        /// Passed to the base constructor together with the channel.
        /// </summary>
        public static string MESSAGE_ID = "VERI";
        /// <summary>
        /// Type codes are written as their decimal string into the type slot; only SIG_TYPE_RAW
        /// causes the certificates to be encoded.
        /// </summary>
        public static int SIG_TYPE_PKCS7 = 1;
        public static int SIG_TYPE_RAW = 2;

        /// <summary>
        /// Separator placed between Base64 certificates in the other-certificates slot.
        /// </summary>
        public static string CERT_DELIM = "^";

        //
        // Just for backward compatibility
        //
        public KVerifySignatureReqMsg(string channel, byte[] signature, byte[] content, bool isDigest, bool bypassRevocationCheck, bool bypassPathBuild) :
            this(channel, signature, content, isDigest, bypassRevocationCheck, bypassPathBuild, SIG_TYPE_PKCS7, null, null)
        {

        }


        /// <summary>
        /// Shortest form: both bypass flags are false, the type is PKCS7 and no certificates are
        /// passed.
        /// </summary>
        public KVerifySignatureReqMsg(string channel, byte[] signature, byte[] content, bool isDigest) :
            this(channel, signature, content, isDigest, false, false, SIG_TYPE_PKCS7, null, null)
        {

        }


        //For raw signature verification, all other params default

        public KVerifySignatureReqMsg(string channel, byte[] signature, byte[] content, bool isDigest, int signatureType, X509Certificate signerCert, X509Certificate[] otherCerts) :
            this(channel, signature, content, isDigest, false, false, signatureType, signerCert, otherCerts)
        {

        }

        /// <summary>
        /// Slot count and slot positions in m_msgDataItems. The order matches the field order in
        /// the wire layout above, and every index must stay below NUM_ITEMS.
        /// </summary>
        int NUM_ITEMS = 8;
        int SIGNATURE_INDEX = 0;
        int CONTENT_INDEX = 1;
        int IS_DIGEST_INDEX = 2;
        int BYPASS_REVOCATION_INDEX = 3;
        int BYPASS_PATHBUILD_INDEX = 4;

        //For raw signature checking
        int SIG_TYPE_INDEX = 5;
        int SIGNER_CERT_INDEX = 6;
        int OTHER_CERTS_INDEX = 7;

        public KVerifySignatureReqMsg(string channel, byte[] signature, byte[] content, bool isDigest, bool bypassRevocationCheck, bool bypassPathBuild, int signatureType, X509Certificate signerCert, X509Certificate[] otherCerts) :
            base(MESSAGE_ID, channel)
        {
            // The slots are allocated before any index is written. A null or empty signature or
            // content makes construction throw KEzSignException.
            initDataItems(NUM_ITEMS);

            if (signature == null || signature.Length == 0)
                throw new KEzSignException("The signature to verify was null or empty.  Cannot verify signature");

            m_msgDataItems[SIGNATURE_INDEX] = KConvert.ToBase64String(signature);


            if (content == null || content.Length == 0)
                throw new KEzSignException("The content data to verify was null or empty.  Cannot verify signature");

            m_msgDataItems[CONTENT_INDEX] = KConvert.ToBase64String(content);
            // Booleans are encoded as "1" or "0"; the getters treat only "1" as true.
            m_msgDataItems[IS_DIGEST_INDEX] = isDigest ? "1" : "0";
            m_msgDataItems[BYPASS_REVOCATION_INDEX] = bypassRevocationCheck ? "1" : "0";
            m_msgDataItems[BYPASS_PATHBUILD_INDEX] = bypassPathBuild ? "1" : "0";

            //
            // Params to support raw signatures.  Only valid if the scheme certificate checking is turned off
            // on the server.
            //
            m_msgDataItems[SIG_TYPE_INDEX] = signatureType.ToString();

            // The signer and other-certificate slots are only written for raw signatures; for any
            // other type this constructor leaves them untouched.
            if (signatureType == SIG_TYPE_RAW)
            {
                // A raw signature requires the signer certificate; the other certificates stay
                // optional.
                if (signerCert == null)
                    throw new KEzSignException("The signer certificate was not provided.  The signer certificate is required in order to verify a raw signature");

                //Sets the signer cert
                setSignerCert(signerCert);
                setOtherCerts(otherCerts);
            }

        }


        private void setSignerCert(X509Certificate signerCert)
        {
            // A null certificate is encoded as a single space.
            if (signerCert == null)
            {
                m_msgDataItems[SIGNER_CERT_INDEX] = " ";
                return;
            }

            try
            {
                // The certificate's raw bytes are Base64-encoded, and any exception raised while
                // reading them is rethrown as KEzSignException.
                byte[] data = signerCert.GetRawCertData();
                m_msgDataItems[SIGNER_CERT_INDEX] = KConvert.ToBase64String(data);
            } catch (Exception)
            {
                throw new KEzSignException("There was an error extracting the data from the signer certificate.  Check the certificate is valid");
            }
        }

        private void setOtherCerts(X509Certificate[] otherCerts)
        {
            // A null or empty array gets the same single-space value as a missing signer
            // certificate.
            if (otherCerts == null || otherCerts.Length == 0)
            {
                m_msgDataItems[OTHER_CERTS_INDEX] = " ";
                return;
            }

            //
            // We're going to cope with multiple signer certificates here.  Each b64 cert will onlybe separated by the CERT_DELIM
            //
            int i = 0;

            try
            {
                System.Text.StringBuilder buffer = new System.Text.StringBuilder();

                // For three certificates A, B and C the slot holds b64(A)^b64(B)^b64(C): the
                // delimiter goes before every certificate except the first.
                for (i = 0; i < otherCerts.Length; i++)
                {
                    //Only prepend delimiter if we're going to have more than 1 cert here
                    if (i > 0) buffer.Append(CERT_DELIM);
                    byte[] data = otherCerts[i].GetRawCertData();
                    string b64 = KConvert.ToBase64String(data);
                    buffer.Append(b64);
                }

                m_msgDataItems[OTHER_CERTS_INDEX] = buffer.ToString();
            }
            catch (Exception)
            {
                // i is declared outside the try so that the message reports the index of the
                // certificate that failed.
                throw new KEzSignException("There was an error extracting the data from the other certificate provided at index " + i + ".  Check the certificate is valid");
            }
        }


        public byte[] getSignature()
        {
            // Decodes the Base64 the constructor stored and returns the signature bytes.
            return KConvert.B64StringToBytes(m_msgDataItems[SIGNATURE_INDEX]);
        }


        public byte[] getContent()
        {
            return KConvert.B64StringToBytes(m_msgDataItems[CONTENT_INDEX]);
        }

        public bool isDigest()
        {
            // True only when the stored flag is "1".
            return m_msgDataItems[IS_DIGEST_INDEX].ToUpper().CompareTo("1") == 0;
        }


        public bool getByPassRevocationCheck()
        {
            return m_msgDataItems[BYPASS_REVOCATION_INDEX].ToUpper().CompareTo("1") == 0;
        }


        public bool getByPassPathBuild()
        {
            return m_msgDataItems[BYPASS_PATHBUILD_INDEX].ToUpper().CompareTo("1") == 0;
        }
    }
}
