/*
 * Tests the helper classes and the WinForms test client without a server. It checks the parse
 * window's text for a real signature and for text that is not one, and the main form's private
 * connect with a non-numeric port. It also checks root, CA and end-certificate flags, algorithm
 * and key-usage names, DN comparison, hash-name matching and stepwise hashing, hex and Base64
 * conversion, and whether the two sample signatures carry signed attributes.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using Xunit;

using com.teltalin.ezsign.client.utils;
using TestClient;

namespace com.teltalin.ezsign.client.tests
{
    public class UtilsTests
    {
        /// <summary>
        /// Gives the form the signature text, shows it, and returns the details box text right
        /// away, so this relies on the form filling that box when shown.
        /// </summary>
        static string parse(string signature)
        {
            using (ParseSignatureForm form = new ParseSignatureForm())
            {
                form.Signature = signature;
                form.Show();
                return form.Controls["detailsTextBox"].Text;
            }
        }

        [Fact]
        public void parseWindowListsSignerAlgorithmsAndCertificates()
        {
            string text = parse(Convert.ToBase64String(TestData.read("signed-attributes.p7s")));

            Assert.Contains("Signer Subject: CN=Test Signer, O=Test", text);
            Assert.Contains("Signer Issuer: CN=Test Intermediate CA, O=Test", text);
            Assert.Contains("Signature Algorithm: sha256withRSA", text);
            Assert.Contains("Signed Attributes Included: True", text);
            // The intermediate certificate's block, with each field on its own line in this exact
            // order.
            Assert.Contains("Certificate Subject: CN=Test Intermediate CA, O=Test" + Environment.NewLine + "Issuer: CN=Test Root CA, O=Test" + Environment.NewLine
                + "Algorithm: SHA256withRSA" + Environment.NewLine + "Key Usages: CrlSign, KeyCertSign" + Environment.NewLine + "CA: True" + Environment.NewLine + "Root: False", text);
        }

        [Theory]
        [InlineData("hello")]
        [InlineData("")]
        public void parseWindowShowsTheMessageForTextThatIsNoSignature(string signature)
        {
            Assert.StartsWith("The signature could not be parsed.", parse(signature));
        }

        [Fact]
        public void portThatIsNoNumberGivesEzSignException()
        {
            using (Form1 form = new Form1())
            {
                // Find searches child containers too, since the box may sit inside a panel.
                form.Controls.Find("portTextBox", true)[0].Text = "abc";
                // connect is private, so it is reached by reflection. Invoke wraps what it throws
                // in TargetInvocationException, so the real type is checked on InnerException.
                MethodInfo connect = typeof(Form1).GetMethod("connect", BindingFlags.NonPublic | BindingFlags.Instance);

                TargetInvocationException e = Assert.Throws<TargetInvocationException>(() => connect.Invoke(form, null));
                Assert.IsType<KEzSignException>(e.InnerException);
            }
        }

        [Fact]
        public void certificateNamesAndFlagsTellRootCaAndEndCertificates()
        {
            KCertUtils utils = new KCertUtils();
            ArrayList certs = new KSignatureParser(TestData.read("signed-attributes.p7s")).getCertificates();
            X509Certificate2 root = new X509Certificate2(TestData.path("root.cer"));
            X509Certificate signer = new KSignatureParser(TestData.read("signed-attributes.p7s")).getSignerCertificate();
            // The parser's order is not relied on: the certificate whose subject differs from the
            // signer's is taken as the intermediate.
            X509Certificate intermediate = (X509Certificate)(((X509Certificate)certs[0]).Subject == signer.Subject ? certs[1] : certs[0]);

            Assert.True(utils.isCertificateRoot(root) && utils.isCertificateCA(root));
            Assert.True(!utils.isCertificateRoot(intermediate) && utils.isCertificateCA(intermediate));
            Assert.False(utils.isCertificateRoot(signer) || utils.isCertificateCA(signer));
            Assert.Equal("SHA256", utils.getCertificateDigestAlgorithm(signer));
            // ec.cer's elliptic-curve key is named "SHA256withECC".
            Assert.Equal("SHA256withECC", utils.getCertificateAlgorithmName(new X509Certificate2(TestData.path("ec.cer"))));
            Assert.Equal("NonRepudiation, DigitalSignature", utils.getKeyUsages(signer));
            // For root.cer the key usages come back as an empty string.
            Assert.Equal("", utils.getKeyUsages(new X509Certificate(TestData.path("root.cer"))));
        }

        [Fact]
        public void equivalentDistinguishedNamesIgnoreSpacing()
        {
            KCertUtils utils = new KCertUtils();

            // Spacing after commas is ignored, but the order of the name parts still counts.
            Assert.True(utils.dNsAreEquivalent("CN=Test Signer, O=Test", "CN=Test Signer,O=Test"));
            Assert.False(utils.dNsAreEquivalent("CN=Test Signer, O=Test", "O=Test, CN=Test Signer"));
        }

        [Fact]
        public void hashNameIsMatchedDespiteCaseAndSpaces()
        {
            byte[] data = Encoding.ASCII.GetBytes("abc");

            // The name is trimmed and its case ignored, and the hex is the SHA-256 of "abc".
            // "SHA256" without a hyphen must throw exactly System.Exception.
            Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD", KConvert.BytesToHexStr(new KHash(" sha-256 ").digest(data)));
            Assert.Throws<Exception>(() => new KHash("SHA256"));
        }

        [Fact]
        public void hashUpdateThenDoFinalEqualsDigest()
        {
            // update followed by doFinal on the rest must equal one digest over the joined text.
            KHash hash = new KHash(KHash.SHA512);
            hash.update(Encoding.ASCII.GetBytes("Some data "));
            byte[] parts = hash.doFinal(Encoding.ASCII.GetBytes("to sign"));

            Assert.Equal(new KHash(KHash.SHA512).digest(Encoding.ASCII.GetBytes("Some data to sign")), parts);
        }

        [Fact]
        public void hexAndBase64ConvertBothWays()
        {
            byte[] bytes = { 0x00, 0xAB, 0xFF, 0x10 };

            // Hex comes out upper-case but is read back from lower-case.
            Assert.Equal("00ABFF10", KConvert.BytesToHexStr(bytes));
            Assert.Equal(bytes, KConvert.HexStrToBytes("00abff10"));
            Assert.Equal("AKv/EA==", KConvert.ToBase64String(bytes));
            Assert.Equal(bytes, KConvert.B64StringToBytes("AKv/EA=="));
        }

        [Theory]
        [InlineData("signed-attributes.p7s", true)]
        [InlineData("no-signed-attributes.p7s", false)]
        public void signatureParserTellsSignedAttributes(string file, bool included)
        {
            KSignatureParser parser = new KSignatureParser(TestData.read(file));

            Assert.Equal(included, parser.includesSignedAttributes());
            Assert.Equal("CN=Test Signer, O=Test", parser.getSignersSubjectDn());
            // Both files embed the signer and the intermediate, so the count is 2 either way.
            Assert.Equal(2, parser.getCertificates().Count);
        }
    }
}
