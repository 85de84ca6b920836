/*
 * Checks the text format of requests and replies without a server. A verify request is built, and
 * its text is split into the prefix, the length field, the semicolon-separated body and the end
 * marker. Success, failure and malformed replies are parsed. The last test checks that a client
 * aimed at a port with no listener, or at a port above 65535, fails with a connect exception. Only
 * that last test opens a socket, and it closes its listener before the client connects.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Xunit;

using com.teltalin.ezsign.client.msg;
using com.teltalin.ezsign.client.utils;

namespace com.teltalin.ezsign.client.tests
{
    public class MessageTests
    {
        /// <summary>
        /// In Base64 these three bytes read "AQID", which is why that string appears as the first
        /// body field and in the reply tests.
        /// </summary>
        static byte[] SIGNATURE = { 1, 2, 3 };
        static byte[] CONTENT = Encoding.ASCII.GetBytes("content");

        [Fact]
        public void verifyRequestCarriesItsFieldsInOrder()
        {
            // The first two certificates from the sample signature serve as the chain list, so
            // this assumes the parser returns at least two.
            ArrayList certs = new KSignatureParser(TestData.read("signed-attributes.p7s")).getCertificates();
            X509Certificate signer = new X509Certificate(TestData.path("root.cer"));
            X509Certificate first = (X509Certificate)certs[0];
            X509Certificate second = (X509Certificate)certs[1];

            // The three flags true, false, true are written as "1", "0", "1", and the raw type as
            // "2", as the field assertion below shows.
            KVerifySignatureReqMsg msg = new KVerifySignatureReqMsg("CH", SIGNATURE, CONTENT, true, false, true, KVerifySignatureReqMsg.SIG_TYPE_RAW, signer, new X509Certificate[] { first, second });
            string text = msg.getMessage("code");

            // The prefix is the verb, the message's own random value and the channel, each
            // followed by a semicolon; the length field then runs up to the first colon.
            string prefix = ">VERI;" + msg.getRand() + ";CH;";
            Assert.StartsWith(prefix, text);
            Assert.EndsWith("<|<EOF>", text);
            int colon = text.IndexOf(':');
            // The body runs from just after the first colon up to the "<|<EOF>" marker, not
            // including it. For a body "a;b" the header would end ";CH;3:".
            string body = text.Substring(colon + 1, text.Length - colon - 1 - "<|<EOF>".Length);
            // The decimal text between prefix and colon must equal the body length, so a length
            // counted over the marker or the header fails here.
            Assert.Equal(body.Length.ToString(), text.Substring(prefix.Length, colon - prefix.Length));
            // The expected fields, in order: signature, content, three flags, signature type,
            // signer certificate, the chain joined by "^", then the code given to getMessage.
            Assert.Equal(new string[] { "AQID", Convert.ToBase64String(CONTENT), "1", "0", "1", "2",
                                        Convert.ToBase64String(signer.GetRawCertData()),
                                        Convert.ToBase64String(first.GetRawCertData()) + "^" + Convert.ToBase64String(second.GetRawCertData()),
                                        "code" }, body.Split(';'));
        }

        [Fact]
        public void pkcs7RequestSendsEmptyCertificateSlotsAndAuthCodeAsSpaces()
        {
            // The short constructor with a null code yields type "1", and the signer, chain and
            // code slots each hold a single space rather than nothing.
            string text = new KVerifySignatureReqMsg("CH", SIGNATURE, CONTENT, false).getMessage(null);

            Assert.EndsWith(":AQID;" + Convert.ToBase64String(CONTENT) + ";0;0;0;1; ; ; <|<EOF>", text);
        }

        [Fact]
        public void rawRequestWithoutSignerCertificateIsRefused()
        {
            // A raw request without a signer certificate is refused in the constructor, before any
            // text is built.
            Assert.Throws<KEzSignException>(() => new KVerifySignatureReqMsg("CH", SIGNATURE, CONTENT, false, KVerifySignatureReqMsg.SIG_TYPE_RAW, null, null));
        }

        [Fact]
        public void successReplyGivesItsData()
        {
            // A reply is ">" and a verb, then rand and channel, then the status before the colon,
            // the data after it, and the end marker.
            KEzSignRespMsg resp = new KVerifySignatureRespMsg(">IREV;42;CH;SUCC:AQID<|<EOF>");

            Assert.True(resp.isSuccess());
            Assert.Equal("42", resp.getRand());
            Assert.Equal("AQID", resp.getResponse());
        }

        /// <summary>
        /// A leading four-letter kind and a semicolon are split off, and later semicolons stay in
        /// the message. Text without a kind gets "GENE". The third case puts its data length 4
        /// before the colon and gets a fixed message.
        /// </summary>
        [Theory]
        [InlineData(">IREV;42;CH;FAIL:PATH;No path; none found<|<EOF>", "PATH", "No path; none found")]
        [InlineData(">IREV;42;CH;FAIL:Server busy<|<EOF>", "GENE", "Server busy")]
        [InlineData(">IREV;42;CH;4:FAIL<|<EOF>", "GENE", "The server reported a failure")]
        public void failureReplyGivesItsKindAndMessage(string reply, string kind, string message)
        {
            KEzSignRespMsg resp = new KVerifySignatureRespMsg(reply);

            Assert.False(resp.isSuccess());
            Assert.Equal(kind, resp.getFailureType());
            Assert.Equal(message, resp.getFailureMessage());
        }

        /// <summary>
        /// Each case breaks one rule: empty text, no leading "&gt;", no end marker, no channel
        /// field, or an unknown status word.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("IREV;42;CH;SUCC:AQID<|<EOF>")]
        [InlineData(">IREV;42;CH;SUCC:AQID")]
        [InlineData(">IREV;42;SUCC:AQID<|<EOF>")]
        [InlineData(">IREV;42;CH;DONE:AQID<|<EOF>")]
        public void malformedReplyIsRefused(string reply)
        {
            Assert.Throws<KEzSignException>(() => new KEzSignRespMsg(reply));
        }

        [Fact]
        public void closedOrOutOfRangePortGivesConnectException()
        {
            // Port 0 lets the system choose a free port. Stopping the listener at once leaves that
            // port with nothing listening when the client connects.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            KEzSignConnectException e = Assert.Throws<KEzSignConnectException>(() => new EzSignClient("127.0.0.1", port).generateRandomBytes("CH", 10));
            Assert.Contains("127.0.0.1:" + port, e.Message);
            // 70000 is above the highest TCP port, 65535, and must still come out as a connect
            // exception.
            Assert.Throws<KEzSignConnectException>(() => new EzSignClient("127.0.0.1", 70000).generateRandomBytes("CH", 10));
        }
    }
}
