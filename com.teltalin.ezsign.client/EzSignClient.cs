/*
 * Sends requests to the signing server and turns the replies into results or exceptions. Each
 * public call builds a request message and passes it to exchange. exchange adds the auth code and
 * sends the text over a new TCP connection in send, then parses the reply. It checks the echoed
 * random value and either returns the reply's data text or throws an exception chosen by the
 * failure type. The data-returning calls decode that text from Base64, while the verify calls
 * discard it and report failure only by exception.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;

using com.teltalin.ezsign.client.msg;
using com.teltalin.ezsign.client.utils;

namespace com.teltalin.ezsign.client
{
    /// <summary>
    /// Sends each request to the signing server over TCP and returns the data of its reply.
    /// </summary>
    public class EzSignClient
    {
        /// <summary>
        /// Read on every send, so a change applies to later connections; it sets both the send and
        /// the receive timeout, and 30000 is 30 seconds.
        /// </summary>
        public static int TIMEOUT_MS = 30000;

        private string m_host = null;
        private int m_port = 0;
        /// <summary>
        /// Stays null with the two-argument constructor, and the request then carries a single
        /// space in the auth code slot.
        /// </summary>
        private string m_authCode = null;

        public EzSignClient(string host, int port)
        {
            m_host = host;
            m_port = port;
        }

        public EzSignClient(string host, int port, string authCode) :
            this(host, port)
        {
            m_authCode = authCode;
        }

        /// <summary>
        /// Returns the PKCS#7 signature of the data.
        /// </summary>
        public byte[] signData(string channel, byte[] data, bool isDigest)
        {
            return KConvert.B64StringToBytes(exchange(new KSignDataReqMsg(channel, data, isDigest)));
        }

        public byte[] generateRandomBytes(string channel, int count)
        {
            return KConvert.B64StringToBytes(exchange(new KGenerateRandomReqMsg(channel, count)));
        }

        /// <summary>
        /// Returns nothing, so a signature that does not check out is reported only by an exception
        /// from exchange, such as KVerificationException or KPathException.
        /// </summary>
        public void verifySignature(string channel, byte[] signature, byte[] content, bool isDigest, bool bypassRevocation, bool bypassPathBuild)
        {
            exchange(new KVerifySignatureReqMsg(channel, signature, content, isDigest, bypassRevocation, bypassPathBuild));
        }

        public void verifyRawSignature(string channel, byte[] signature, byte[] content, bool isDigest, X509Certificate signerCert, X509Certificate[] otherCerts, bool bypassRevocation, bool bypassPathBuild)
        {
            // Sends the same request as verifySignature, marked SIG_TYPE_RAW and carrying the
            // signer certificate and the other certificates.
            exchange(new KVerifySignatureReqMsg(channel, signature, content, isDigest, bypassRevocation, bypassPathBuild, KVerifySignatureReqMsg.SIG_TYPE_RAW, signerCert, otherCerts));
        }

        public byte[] encryptData(string channel, byte[] data, string keyLabel)
        {
            return KConvert.B64StringToBytes(exchange(new KEncipherReqMsg(channel, data, keyLabel, true)));
        }

        public byte[] decryptData(string channel, byte[] data, string keyLabel)
        {
            return KConvert.B64StringToBytes(exchange(new KEncipherReqMsg(channel, data, keyLabel, false)));
        }

        /// <summary>
        /// Sends the request and returns the data of a successful reply, or throws the exception
        /// that matches the kind of failure.
        /// </summary>
        private string exchange(KEzSignReqMsg request)
        {
            string reply = send(request.getMessage(m_authCode));

            // Verify replies are parsed by KVerifySignatureRespMsg, and all others by the base
            // parser, which throws KEzSignException on text it cannot read.
            KEzSignRespMsg resp = (request is KVerifySignatureReqMsg) ? new KVerifySignatureRespMsg(reply) : new KEzSignRespMsg(reply);

            // A reply whose random value differs from the request's is rejected before its success
            // or failure is looked at.
            if (resp.getRand() != request.getRand())
                throw new KEzSignException("The reply from the server does not answer the request sent");

            if (resp.isSuccess())
                return resp.getResponse();

            string type = resp.getFailureType();
            string message = resp.getFailureMessage();

            // Each known failure type has its own exception, and FAIL_GENERAL or an unknown type
            // falls through to KEzSignException; for example, FAIL:PATH;no root throws
            // KPathException with the message "no root".
            if (type == KEzSignRespMsg.FAIL_SIGNING)
                throw new KSigningException(message);
            if (type == KEzSignRespMsg.FAIL_VERIFICATION)
                throw new KVerificationException(message);
            if (type == KEzSignRespMsg.FAIL_PATH)
                throw new KPathException(message);
            if (type == KEzSignRespMsg.FAIL_REVOCATION)
                throw new KRevocationException(message);
            if (type == KEzSignRespMsg.FAIL_ENCIPHER)
                throw new KEncipherException(message);

            throw new KEzSignException(message);
        }

        /// <summary>
        /// Writes the request and reads the reply up to its terminator.
        /// </summary>
        private string send(string message)
        {
            try
            {
                using (TcpClient tcp = new TcpClient())
                {
                    tcp.ReceiveTimeout = TIMEOUT_MS;
                    tcp.SendTimeout = TIMEOUT_MS;
                    tcp.Connect(m_host, m_port);

                    NetworkStream stream = tcp.GetStream();
                    byte[] request = Encoding.UTF8.GetBytes(message);
                    stream.Write(request, 0, request.Length);

                    MemoryStream reply = new MemoryStream();
                    byte[] buffer = new byte[4096];
                    int read;
                    // Reading stops when the text so far ends with the terminator or when the
                    // server closes the connection; a receive timeout throws IOException instead.
                    while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        reply.Write(buffer, 0, read);
                        if (Encoding.UTF8.GetString(reply.ToArray()).EndsWith(KEzSignReqMsg.TERMINATOR))
                            break;
                    }

                    // A reply cut off without its terminator is still returned, and the response
                    // parser then rejects it.
                    return Encoding.UTF8.GetString(reply.ToArray());
                }
            }
            catch (Exception e) when (e is SocketException || e is IOException || e is ArgumentOutOfRangeException)
            {
                throw new KEzSignConnectException("Could not communicate with the server at " + m_host + ":" + m_port + ". " + e.Message);
            }
        }
    }
}
