/*
 * Runs end-to-end tests against the fixture's server, with a new authorized client for each test.
 * They cover PKCS#7 sign and verify round trips, and raw signatures made locally with the
 * channel's private key from the key folder. They also cover an encryption round trip. Each
 * failure kind must raise its own exception type: verification, path, revocation, signing,
 * encipher and general.
 */
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Xunit;

using com.teltalin.ezsign.client.utils;

namespace com.teltalin.ezsign.client.tests
{
    /// <summary>
    /// xUnit builds one ServerFixture for every test in this class and disposes it after the last
    /// test.
    /// </summary>
    public class ServerTests : IClassFixture<ServerFixture>
    {
        static byte[] DATA = Encoding.ASCII.GetBytes("Some data to sign");
        static string CHANNEL = ServerFixture.CHANNEL;

        private ServerFixture m_server;
        private EzSignClient m_client;

        public ServerTests(ServerFixture server)
        {
            m_server = server;
            m_client = server.client();
        }

        /// <summary>
        /// RSA PKCS#1 v1.5 over SHA-256 with the channel key, as openssl dgst -sha256 -sign makes it.
        /// </summary>
        private byte[] rawSignature(byte[] data)
        {
            // Reads the private key the server wrote, so the server must verify a signature it did
            // not make itself.
            using (TextReader pem = File.OpenText(Path.Combine(m_server.m_keyDir, CHANNEL + ".key.pem")))
            {
                ISigner signer = SignerUtilities.GetSigner("SHA256withRSA");
                // The cast assumes the PEM holds a key pair, of which only the private half is
                // used.
                signer.Init(true, ((AsymmetricCipherKeyPair)new PemReader(pem).ReadObject()).Private);
                signer.BlockUpdate(data, 0, data.Length);
                return signer.GenerateSignature();
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void signThenVerify(bool isDigest)
        {
            // In digest mode the 32-byte SHA-256 of DATA is sent instead of DATA.
            byte[] content = isDigest ? SHA256.Create().ComputeHash(DATA) : DATA;

            byte[] signature = m_client.signData(CHANNEL, content, isDigest);

            m_client.verifySignature(CHANNEL, signature, content, isDigest, false, false);
            // The same signature also verifies against the full DATA with isDigest false, so
            // signing a digest matches signing the data.
            m_client.verifySignature(CHANNEL, signature, DATA, false, false, false);
            // The signer's DN shows that the channel's own key made the signature.
            Assert.Equal("CN=P7_RSA_SIGN_CHANNEL, O=EzSign Stand-in", new KSignatureParser(signature).getSignersSubjectDn());
        }

        [Fact]
        public void randomGivesTheCountAsked()
        {
            Assert.Equal(10, m_client.generateRandomBytes(CHANNEL, 10).Length);
        }

        [Fact]
        public void rawSignatureVerifiesWithSignerAndIntermediate()
        {
            // The signer certificate plus the intermediate let the server build the path. The last
            // flag, which bypasses the path check in the tests below, is false here.
            m_client.verifyRawSignature(CHANNEL, rawSignature(DATA), DATA, false, m_server.certificate(CHANNEL), new X509Certificate[] { m_server.certificate("intermediate") }, false, false);
        }

        [Fact]
        public void encryptThenDecryptGivesTheDataBack()
        {
            byte[] cipherText = m_client.encryptData(CHANNEL, DATA, "KEY1");

            // Ciphertext must differ from the data and decrypt back under the same key label.
            Assert.NotEqual(DATA, cipherText);
            Assert.Equal(DATA, m_client.decryptData(CHANNEL, cipherText, "KEY1"));
        }

        [Fact]
        public void changedContentFailsVerification()
        {
            byte[] signature = m_client.signData(CHANNEL, DATA, false);

            Assert.Throws<KVerificationException>(() => m_client.verifySignature(CHANNEL, signature, Encoding.ASCII.GetBytes("Other data"), false, false, false));
            // The last argument true skips the path check, so this failure comes from the changed
            // content and not from the missing intermediate.
            Assert.Throws<KVerificationException>(() => m_client.verifyRawSignature(CHANNEL, rawSignature(DATA), Encoding.ASCII.GetBytes("Other data"), false, m_server.certificate(CHANNEL), null, false, true));
        }

        [Fact]
        public void rawWithoutIntermediateFailsPathUnlessBypassed()
        {
            byte[] signature = rawSignature(DATA);

            // Without the intermediate, no path from the signer to the root can be built.
            Assert.Throws<KPathException>(() => m_client.verifyRawSignature(CHANNEL, signature, DATA, false, m_server.certificate(CHANNEL), null, false, false));
            m_client.verifyRawSignature(CHANNEL, signature, DATA, false, m_server.certificate(CHANNEL), null, false, true);
        }

        [Fact]
        public void revokedSignerFailsRevocationUnlessBypassed()
        {
            // Signed with the revoked channel's key but verified through CHANNEL; the fifth
            // argument true then bypasses the revocation check.
            byte[] signature = m_client.signData(ServerFixture.REVOKED_CHANNEL, DATA, false);

            Assert.Throws<KRevocationException>(() => m_client.verifySignature(CHANNEL, signature, DATA, false, false, false));
            m_client.verifySignature(CHANNEL, signature, DATA, false, true, false);
        }

        [Fact]
        public void wrongDigestLengthFailsSigning()
        {
            // DATA is 17 bytes, not a 32-byte SHA-256 digest, so signing it as a digest is
            // refused.
            Assert.Throws<KSigningException>(() => m_client.signData(CHANNEL, DATA, true));
        }

        [Fact]
        public void unknownKeyLabelFailsEncipher()
        {
            Assert.Throws<KEncipherException>(() => m_client.encryptData(CHANNEL, DATA, "NO_SUCH_KEY"));
        }

        [Fact]
        public void wrongAuthCodeAndUnknownChannelAreGeneralFailures()
        {
            // Assert.Throws wants the exact type, so a wrong code, no code and an unknown channel
            // must each raise the base exception, not a subclass.
            Assert.Throws<KEzSignException>(() => new EzSignClient("127.0.0.1", m_server.m_port, "wrong").generateRandomBytes(CHANNEL, 10));
            Assert.Throws<KEzSignException>(() => new EzSignClient("127.0.0.1", m_server.m_port).generateRandomBytes(CHANNEL, 10));
            Assert.Throws<KEzSignException>(() => m_client.generateRandomBytes("NO_SUCH_CHANNEL", 10));
        }
    }
}
