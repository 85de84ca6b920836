using System;
using System.Security.Cryptography.X509Certificates;

namespace com.teltalin.ezsign.client.utils
{
    public class KCertUtils
    {
        /// <summary>
        /// Obtain the digest algorithm from the certificate signature algorithm
        /// For example, if the encryption algorithm is RSA and the digest is SHA-256, return 'SHA256'
        /// </summary>
        /// <returns>The friendly name of the hash algorithm, uppercased</returns>
        public string getCertificateDigestAlgorithm(X509Certificate cert)
        {
            //Obtain the digest and algorithm name as a string in the form <DIGEST NAME><ALGORITHM NAME>
            string sigAlg = this.getDigestAndAlgorithmName(cert);
            // The key algorithm friendly name is what gets cut out of the signature algorithm
            // friendly name, so both must come from the same OID name table for the match to work.
            string encAlg = this.getCertificateEncryptionAlgorithm(cert);
            // An elliptic-curve key is named ECC, while its signature algorithm is named
            // <DIGEST NAME>ECDSA, e.g. sha256ECDSA.
            if (encAlg == "ECC")
            {
                encAlg = "ECDSA";
            }
            //Remove the encryption algorithm name from the digest and algorithm name
            int index = sigAlg.IndexOf(encAlg);
            // When the key name does not occur in the signature name, the whole signature name is
            // kept and uppercased rather than failing. IndexOf is culture-sensitive here, so the
            // match follows the current culture's comparison rules.
            string digest = (index < 0) ? sigAlg : sigAlg.Remove(index, encAlg.Length);
            //Return the remaining digest name in upper case
            return digest.ToUpper();
        }

        /// <summary>
        /// Obtain the signature algorithm name of the certificate in the form <DIGEST NAME>with<ALGORITHM NAME>
        /// e.g. SHA256withRSA
        /// </summary>
        public string getCertificateAlgorithmName(X509Certificate cert)
        {
            // The digest is already uppercased, so a certificate whose signature algorithm is
            // named sha256RSA yields SHA256withRSA.
            string digest = getCertificateDigestAlgorithm(cert);
            string encAlg = getCertificateEncryptionAlgorithm(cert);
            return digest + "with" + encAlg;
        }

        /// <summary>
        /// Obtain the friendly name of the certificate signature algorithm
        /// For example, if the encryption algorithm is RSA and the digest is SHA-256, return 'sha256RSA'
        /// </summary>
        private string getDigestAndAlgorithmName(X509Certificate cert)
        {
            // This cast throws InvalidCastException for a plain X509Certificate. Callers must pass
            // an X509Certificate2.
            X509Certificate2 cert2 = (X509Certificate2)cert;
            return cert2.SignatureAlgorithm.FriendlyName;
        }

        /// <summary>
        /// Obtain the encryption algorithm from the public key
        /// For example, if the encryption algorithm is RSA and the digest is SHA-256, return 'RSA'
        /// </summary>
        public string getCertificateEncryptionAlgorithm(X509Certificate cert)
        {
            // GetKeyAlgorithm returns the dotted OID string of the public key algorithm, which is
            // turned into a friendly name here.
            string id = cert.GetKeyAlgorithm();
            System.Security.Cryptography.Oid oid = new System.Security.Cryptography.Oid(id);
            return oid.FriendlyName;
        }

        /// <summary>
        /// Returns the X509KeyUsageFlags as comma-separated enum names, such as "DigitalSignature,
        /// NonRepudiation". Returns an empty string when there is no Key Usage extension or when
        /// anything throws, including a failed cast.
        /// </summary>
        public string getKeyUsages(X509Certificate cert)
        {
            try
            {
                X509Certificate2 cert2 = (X509Certificate2)cert;
                X509ExtensionEnumerator en = cert2.Extensions.GetEnumerator();
                while (en.MoveNext())
                {
                    X509Extension current = en.Current;
                    // Extensions are matched by friendly name, which depends on the OID name
                    // lookup rather than on the OID value. Only the first matching extension is
                    // used.
                    if (current.Oid.FriendlyName == "Key Usage")
                    {
                        X509KeyUsageExtension ext = (X509KeyUsageExtension)current;
                        X509KeyUsageFlags flags = ext.KeyUsages;
                        return flags.ToString();
                    }
                }
            }
            catch (Exception){}
            return "";
        }

         /// <summary>
        /// Test to determine if the certificate is a root certificate
        /// </summary>
        public bool isCertificateRoot(X509Certificate cert)
        {
            try
            {
                // Issuer and Subject are compared as exact ordinal strings, so a self-issued
                // certificate counts as root only if it also has the CA flag set in Basic
                // Constraints.
                if (cert.Issuer.CompareTo(cert.Subject) == 0 && bcIsCA(cert))
                    return true;
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Obtain the CA flag from the basic constraints
        /// </summary>
        private bool bcIsCA(X509Certificate cert)
        {
            // Every failure, and a missing Basic Constraints extension, reads as "not a CA".
            try
            {
                X509Certificate2 cert2 = (X509Certificate2)cert;
                X509ExtensionEnumerator en = cert2.Extensions.GetEnumerator();
                while (en.MoveNext())
                {
                    X509Extension current = en.Current;
                    if (current.Oid.FriendlyName == "Basic Constraints")
                    {
                        X509BasicConstraintsExtension ext = (X509BasicConstraintsExtension)current;
                        return ext.CertificateAuthority;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Obtain the HasPathLengthConstraint flag from the basic constraints
        /// </summary>
        private bool bcHasPathLengthContstraint(X509Certificate cert)
        {
            try
            {
                X509Certificate2 cert2 = (X509Certificate2)cert;
                X509ExtensionEnumerator en = cert2.Extensions.GetEnumerator();
                while (en.MoveNext())
                {
                    X509Extension current = en.Current;
                    if (current.Oid.FriendlyName == "Basic Constraints")
                    {
                        X509BasicConstraintsExtension ext = (X509BasicConstraintsExtension)current;
                        return ext.HasPathLengthConstraint;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Obtain the path length constraint of a CA certificate if it has one
        /// </summary>
        private int bcPathLength(X509Certificate cert)
        {
            try
            {
                X509Certificate2 cert2 = (X509Certificate2)cert;
                X509ExtensionEnumerator en = cert2.Extensions.GetEnumerator();
                while (en.MoveNext())
                {
                    X509Extension current = en.Current;
                    if (current.Oid.FriendlyName == "Basic Constraints")
                    {
                        X509BasicConstraintsExtension ext = (X509BasicConstraintsExtension)current;
                        return ext.PathLengthConstraint;
                    }
                }
            }
            catch (Exception)
            {
                // -1 means either no Basic Constraints extension or an error. It cannot be told
                // apart from other failures.
                return -1;
            }
            return -1;
        }


        /// <summary>
        /// Test to determine if the certificate is a CA
        /// </summary>
        public bool isCertificateCA(X509Certificate cert)
        {
            try
            {
                return bcIsCA(cert);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Test to see if two DNs are the same
        /// </summary>
        public bool dNsAreEquivalent(string dn1, string dn2)
        {
            // Both strings are parsed into X500DistinguishedName, so malformed input throws here
            // and is not caught.
            X500DistinguishedName x1 = new X500DistinguishedName(dn1);
            X500DistinguishedName x2 = new X500DistinguishedName(dn2);

            // The single-line format normalises spacing and separators before comparing. Attribute
            // order and letter case still matter, because CompareTo uses the current culture.
            string dn1Format = x1.Format(false);
            string dn2Format = x2.Format(false);
 
            if (dn1Format.CompareTo(dn2Format) == 0)
                return true;
            else
                return false;
        }
    }
}
