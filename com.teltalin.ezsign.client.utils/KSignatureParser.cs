using System;
using System.Collections;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;

namespace com.teltalin.ezsign.client.utils
{
    /// <summary>
    /// Signature parsing utility.  Provides a way to extract all the certificates
    /// and retrieve the signer certificate.
    /// </summary>
    public class KSignatureParser
    {
        private byte[] m_signature = null;
        private X509Certificate m_signerCertificate = null;
        private string m_digestAlgorithm = "Unknown";
        private string m_encryptionAlgorithm = "Unknown";
        private bool m_includesSignedAttributes = false;
        private bool m_detached = true;
        private ArrayList m_allCerts = new ArrayList();


        public KSignatureParser(string b64Signature)
        {
            // Invalid Base64 throws FormatException here, before any parsing, and it is not
            // wrapped by parseSignature.
            m_signature = Convert.FromBase64String(b64Signature);
            parseSignature();
        }

        public KSignatureParser(byte[] signature)
        {
            m_signature = signature;
            parseSignature();
        }

        private void getAllCerts(X509Certificate2Collection certs)
        {
            try
            {
                for (int i = 0; i < certs.Count; i++)
                {
                    X509Certificate cert = certs[i];
                    // Certificates are copied in the order the CMS structure stores them. That
                    // order is not guaranteed to be a chain order.
                    m_allCerts.Add(cert);
                }
            }
            catch (Exception err)
            {
                throw new Exception("There was an error while extracting all certificates from the signature. " + err.Message);
            }
        }

        private void parseSignature()
        {
            try
            {
                SignedCms cms = new SignedCms();
                // Decode throws CryptographicException on malformed data. parseSignature rewraps
                // it as a generic Exception with the message appended directly, with no separator.
                cms.Decode(m_signature);
                getAllCerts(cms.Certificates);
                m_detached = cms.Detached;
                SignerInfoCollection signerInfos = cms.SignerInfos;
                SignerInfoEnumerator signerEnum = signerInfos.GetEnumerator();
                // Only the first signer is read. With no signers, the signer certificate stays
                // null and both algorithm names stay "Unknown".
                if (signerEnum.MoveNext())
                {
                    SignerInfo signerInfo = signerEnum.Current;
                    // Certificate can be null when the signer's certificate is not embedded. The
                    // next line would then throw, and the error surfaces as a parse error.
                    m_signerCertificate = signerInfo.Certificate;
                    string id = m_signerCertificate.GetKeyAlgorithm();
                    System.Security.Cryptography.Oid oid = new System.Security.Cryptography.Oid(id);
                    m_encryptionAlgorithm = oid.FriendlyName;
                    m_digestAlgorithm = signerEnum.Current.DigestAlgorithm.FriendlyName;
                    // A null check and a count check are both made, so an empty attribute set
                    // counts as "no signed attributes".
                    m_includesSignedAttributes = signerInfo.SignedAttributes != null && signerInfo.SignedAttributes.Count > 0;
                }
            }
            catch (Exception err)
            {
                throw new Exception("There was an error parsing the signature data" + err.Message);
            }
        }

        /// <summary>
        /// Return an ArrayList of all certificates embedded into the signature including the signer, intermediate
        /// certs and root certs if they are included
        /// </summary>
        public ArrayList getCertificates()
        {
            return m_allCerts;
        }

        /// <summary>
        /// Return the signers certificate from the signature
        /// </summary>
        public X509Certificate getSignerCertificate()
        {
            return m_signerCertificate;
        }

        /// <summary>
        /// Obtain the subject DN of the signer
        /// </summary>
        public string getSignersSubjectDn()
        {
            // This throws NullReferenceException when the signature had no signer or no embedded
            // signer certificate.
            return m_signerCertificate.Subject;
        }

        /// <summary>
        /// Obtain the issuer DN of the signer
        /// </summary>
        public string getSignersIssuerDn()
        {
            return m_signerCertificate.Issuer;
        }

        /// <summary>
        /// Obtain the name of the signature algorithm
        /// </summary>
        public string getSignatureAlgorithmName()
        {
            // The names are joined as they were reported by the OID lookup, for example
            // "sha256withRSA". This is not the uppercased form that KCertUtils produces.
            return m_digestAlgorithm + "with" + m_encryptionAlgorithm;
        }

        /// <summary>
        /// Obtain the name of the digest algorithm
        /// </summary>
        public string getSignatureDigestAlgorithm()
        {
            return this.m_digestAlgorithm;
        }

        public string getSignatureEncryptionAlgorithm()
        {
            return this.m_encryptionAlgorithm;
        }

        /// <summary>
        /// Does the signature include signed attributes
        /// </summary>
        public bool includesSignedAttributes()
        {
            return this.m_includesSignedAttributes;
        }



    }
}
