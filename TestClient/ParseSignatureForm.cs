/*
 * Shows the details of one Base64 PKCS#7 signature in a read-only text box. The caller sets
 * Signature before the form is shown, because the text is built once, in the Load handler. The
 * signature is parsed with KSignatureParser, and each embedded certificate is described with
 * KCertUtils. Any exception during parsing replaces the whole text with a message. The button only
 * closes the form.
 */
using System;
using System.Text;
using System.Windows.Forms;

using com.teltalin.ezsign.client.utils;
using System.Security.Cryptography.X509Certificates;

namespace TestClient
{
    public partial class ParseSignatureForm : Form
    {
        /// <summary>
        /// Stays null until Signature is set, and it is read only when the form loads, so setting
        /// it afterwards does not change the text shown.
        /// </summary>
        private string m_signature = null;

        public ParseSignatureForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Base64 text of the PKCS#7 signature to parse.
        /// </summary>
        public string Signature
        {
            get { return m_signature; }
            set { m_signature = value; }
        }

        /**
         * Parse the signature when the form loads
         */
        private void ParseSignatureForm_Load(object sender, EventArgs e)
        {
            this.detailsTextBox.Text = this.describeSignature();
        }

        /// <summary>
        /// Lists the signer, the algorithms and each embedded certificate, or the parser's message
        /// when the text is not a PKCS#7 signature.
        /// </summary>
        private string describeSignature()
        {
            // An exception thrown partway through, even inside one certificate's block, discards
            // all text built so far, and only the failure message is shown.
            try
            {
                KSignatureParser parser = new KSignatureParser(m_signature);
                KCertUtils certUtils = new KCertUtils();
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("Signer Subject: " + parser.getSignersSubjectDn());
                sb.AppendLine("Signer Issuer: " + parser.getSignersIssuerDn());
                sb.AppendLine("Signature Algorithm: " + parser.getSignatureAlgorithmName());
                sb.AppendLine("Digest Algorithm: " + parser.getSignatureDigestAlgorithm());
                sb.AppendLine("Encryption Algorithm: " + parser.getSignatureEncryptionAlgorithm());
                sb.AppendLine("Signed Attributes Included: " + parser.includesSignedAttributes());

                // Each certificate's block is preceded by a blank line, which separates it from
                // the signer lines or the certificate before it.
                foreach (X509Certificate cert in parser.getCertificates())
                {
                    sb.AppendLine();
                    sb.AppendLine("Certificate Subject: " + cert.Subject);
                    sb.AppendLine("Issuer: " + cert.Issuer);
                    sb.AppendLine("Algorithm: " + certUtils.getCertificateAlgorithmName(cert));
                    sb.AppendLine("Key Usages: " + certUtils.getKeyUsages(cert));
                    sb.AppendLine("CA: " + certUtils.isCertificateCA(cert));
                    sb.AppendLine("Root: " + certUtils.isCertificateRoot(cert));
                }

                return sb.ToString();
            }
            catch (Exception ex)
            {
                return "The signature could not be parsed. " + ex.Message;
            }
        }

        /**
         * Close the form
         */
        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
