// A stand-in for the remote signing server that the test client talks to, which is not here.
// It speaks the client's wire messages on 127.0.0.1 and does the real cryptographic work with
// keys that it makes for itself in a local folder. It is not the real server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Collections;

namespace EzSignServer
{
    /// <summary>
    /// A reply of the failure kind given, with its message.
    /// </summary>
    class FailureException : Exception
    {
        public string Kind;

        public FailureException(string kind, string message) :
            base(message)
        {
            Kind = kind;
        }
    }

    class Program
    {
        const string TERMINATOR = "<|<EOF>";

        string m_keyDir;
        string m_authCode;
        X509Certificate2 m_root;
        X509Certificate2 m_intermediate;
        Dictionary<string, X509Certificate2> m_channels = new Dictionary<string, X509Certificate2>();
        Dictionary<string, byte[]> m_aesKeys = new Dictionary<string, byte[]>();

        /// <summary>
        /// EzSignServer --port N [--auth CODE] [--keys DIR] [--channels A,B] [--labels K1,K2]
        /// </summary>
        static void Main(string[] args)
        {
            Dictionary<string, string> opts = new Dictionary<string, string>
            {
                { "--port", "8080" }, { "--keys", "keys" }, { "--channels", "P7_RSA_SIGN_CHANNEL" }, { "--labels", "KEY1" }
            };
            for (int i = 0; i + 1 < args.Length; i += 2)
                opts[args[i]] = args[i + 1];

            Console.WriteLine("EzSignServer: a stand-in for the signing server, for trying the test client. It is not the real server.");
            Program server = new Program(opts["--keys"], opts.GetValueOrDefault("--auth"), opts["--channels"].Split(','), opts["--labels"].Split(','));

            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(opts["--port"]));
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:" + opts["--port"] + ", keys in " + Path.GetFullPath(server.m_keyDir));

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Task.Run(() => server.serve(client));
            }
        }

        /// <summary>
        /// Loads the keys from the folder, making any that are not there yet.
        /// </summary>
        Program(string keyDir, string authCode, string[] channels, string[] labels)
        {
            m_keyDir = keyDir;
            m_authCode = authCode;
            Directory.CreateDirectory(keyDir);

            m_root = loadOrCreate("root", "EzSign Stand-in Root CA", null, true);
            m_intermediate = loadOrCreate("intermediate", "EzSign Stand-in Intermediate CA", m_root, true);
            foreach (string channel in channels)
                m_channels[channel] = loadOrCreate(channel, channel, m_intermediate, false);

            foreach (string label in labels)
            {
                string path = Path.Combine(keyDir, label + ".aes");
                if (!File.Exists(path))
                    File.WriteAllText(path, Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)));
                m_aesKeys[label] = Convert.FromBase64String(File.ReadAllText(path));
            }
        }

        /// <summary>
        /// NAME.cer (DER) and NAME.key.pem (the RSA key) in the key folder, issued by the issuer
        /// or, without one, self-signed.
        /// </summary>
        X509Certificate2 loadOrCreate(string name, string commonName, X509Certificate2 issuer, bool isCA)
        {
            string cerPath = Path.Combine(m_keyDir, name + ".cer");
            string keyPath = Path.Combine(m_keyDir, name + ".key.pem");
            RSA key = RSA.Create(2048);

            if (File.Exists(cerPath) && File.Exists(keyPath))
            {
                key.ImportFromPem(File.ReadAllText(keyPath));
                return X509CertificateLoader.LoadCertificateFromFile(cerPath).CopyWithPrivateKey(key);
            }

            CertificateRequest req = new CertificateRequest("CN=" + commonName + ", O=EzSign Stand-in", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            req.CertificateExtensions.Add(new X509BasicConstraintsExtension(isCA, false, 0, true));
            req.CertificateExtensions.Add(new X509KeyUsageExtension(isCA ? X509KeyUsageFlags.KeyCertSign | X509KeyUsageFlags.CrlSign : X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.NonRepudiation, true));
            req.CertificateExtensions.Add(new X509SubjectKeyIdentifierExtension(req.PublicKey, false));

            DateTimeOffset from = DateTimeOffset.UtcNow.AddDays(-1);
            X509Certificate2 cert;
            if (issuer == null)
            {
                cert = req.CreateSelfSigned(from, from.AddYears(10));
            }
            else
            {
                req.CertificateExtensions.Add(X509AuthorityKeyIdentifierExtension.CreateFromCertificate(issuer, true, false));
                byte[] serial = RandomNumberGenerator.GetBytes(8);
                serial[0] &= 0x7F;
                cert = req.Create(issuer, from, issuer.NotAfter, serial).CopyWithPrivateKey(key);
            }

            File.WriteAllBytes(cerPath, cert.RawData);
            File.WriteAllText(keyPath, key.ExportRSAPrivateKeyPem());
            return cert;
        }

        /// <summary>
        /// Reads one request up to its terminator, answers it and closes the connection.
        /// </summary>
        void serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                MemoryStream request = new MemoryStream();
                byte[] buffer = new byte[4096];
                int read;
                while (!Encoding.UTF8.GetString(request.ToArray()).EndsWith(TERMINATOR) && (read = stream.Read(buffer, 0, buffer.Length)) > 0)
                    request.Write(buffer, 0, read);

                byte[] reply = Encoding.UTF8.GetBytes(handle(Encoding.UTF8.GetString(request.ToArray())));
                stream.Write(reply, 0, reply.Length);
            }
        }

        /// <summary>
        /// >ID;RAND;Channel;Length:item;...;authcode&lt;|&lt;EOF&gt; is answered with
        /// >DI;RAND;Channel;SUCC:Response&lt;|&lt;EOF&gt; or ...;FAIL:Kind;Message&lt;|&lt;EOF&gt;,
        /// where the reply id is the request id reversed.
        /// </summary>
        string handle(string request)
        {
            string id = "", rand = "0", channel = "", outcome;
            try
            {
                int colon = request.IndexOf(':');
                if (!request.StartsWith(">") || !request.EndsWith(TERMINATOR) || colon < 0)
                    throw new FailureException("GENE", "The request could not be read");

                string[] header = request.Substring(1, colon - 1).Split(';');
                string body = request.Substring(colon + 1, request.Length - colon - 1 - TERMINATOR.Length);
                if (header.Length != 4)
                    throw new FailureException("GENE", "The request could not be read");

                id = header[0];
                rand = header[1];
                channel = header[2];
                if (header[3] != body.Length.ToString())
                    throw new FailureException("GENE", "The length of the request is wrong");

                string[] items = body.Split(';').Select(item => item.Trim()).ToArray();
                if (m_authCode != null && items[items.Length - 1] != m_authCode)
                    throw new FailureException("GENE", "The auth code is wrong");
                if (!m_channels.ContainsKey(channel))
                    throw new FailureException("GENE", "Unknown channel " + channel);

                outcome = "SUCC:" + perform(id, m_channels[channel], items);
            }
            catch (FailureException f)
            {
                outcome = "FAIL:" + f.Kind + ";" + f.Message;
            }
            catch (Exception e)
            {
                outcome = "FAIL:GENE;The request could not be read: " + e.Message;
            }

            Console.WriteLine(id + " on " + channel + ": " + outcome.Substring(0, 4));
            return ">" + new string(id.Reverse().ToArray()) + ";" + rand + ";" + channel + ";" + outcome + TERMINATOR;
        }

        string perform(string messageId, X509Certificate2 channelCert, string[] items)
        {
            switch (messageId)
            {
                case "RNDM":
                    int count = int.Parse(items[0]);
                    if (count <= 0)
                        throw new FailureException("GENE", "The number of bytes must be more than 0");
                    return Convert.ToBase64String(RandomNumberGenerator.GetBytes(count));
                case "SIGN":
                    return Convert.ToBase64String(sign(channelCert, Convert.FromBase64String(items[0]), items[1] == "1"));
                case "VERI":
                    verify(items);
                    return "";
                case "ENCR":
                case "DECR":
                    return Convert.ToBase64String(encipher(messageId == "ENCR", Convert.FromBase64String(items[0]), items[1]));
            }
            throw new FailureException("GENE", "Unknown request " + messageId);
        }

        /// <summary>
        /// A detached PKCS#7 (SHA-256) over the data, or over the given SHA-256 digest, with the
        /// channel and intermediate certificates embedded.
        /// </summary>
        byte[] sign(X509Certificate2 channelCert, byte[] data, bool isDigest)
        {
            byte[] digest = isDigest ? data : SHA256.HashData(data);
            if (digest.Length != 32)
                throw new FailureException("SIGN", "A SHA-256 digest is 32 bytes long, not " + digest.Length);

            // The message digest attribute given here is kept, so the signature covers this digest.
            Asn1EncodableVector attrs = new Asn1EncodableVector(new Org.BouncyCastle.Asn1.Cms.Attribute(CmsAttributes.MessageDigest, new DerSet(new DerOctetString(digest))));

            CmsSignedDataGenerator gen = new CmsSignedDataGenerator();
            gen.AddSigner(DotNetUtilities.GetRsaKeyPair(channelCert.GetRSAPrivateKey()).Private, DotNetUtilities.FromX509Certificate(channelCert), CmsSignedGenerator.DigestSha256, new AttributeTable(attrs), null);
            gen.AddCertificates(CollectionUtilities.CreateStore(new[] { DotNetUtilities.FromX509Certificate(channelCert), DotNetUtilities.FromX509Certificate(m_intermediate) }));
            return gen.Generate(new CmsProcessableByteArray(digest), false).GetEncoded();
        }

        /// <summary>
        /// Items: signature; content; isdigest; bypassrevcheck; bypasspathcert; sigType; signer_cert; other_certs
        /// </summary>
        void verify(string[] items)
        {
            byte[] signature = Convert.FromBase64String(items[0]);
            byte[] content = Convert.FromBase64String(items[1]);
            bool isDigest = items[2] == "1";
            X509Certificate2 signer;
            List<X509Certificate2> others;

            if (items[5] == "2")
            {
                signer = X509CertificateLoader.LoadCertificate(Convert.FromBase64String(items[6]));
                others = items[7].Split('^', StringSplitOptions.RemoveEmptyEntries).Select(b64 => X509CertificateLoader.LoadCertificate(Convert.FromBase64String(b64))).ToList();

                RSA key = signer.GetRSAPublicKey();
                bool ok = isDigest ? key.VerifyHash(content, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                                   : key.VerifyData(content, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                if (!ok)
                    throw new FailureException("VERI", "The raw signature does not match the content");
            }
            else
            {
                SignerInformation info = new CmsSignedData(signature).GetSignerInfos().GetSigners().First();
                byte[] digest = isDigest ? content : DigestUtilities.CalculateDigest(info.DigestAlgorithmID.Algorithm.Id, content);

                CmsSignedData signed = new CmsSignedData(new Dictionary<string, byte[]> { { info.DigestAlgorithmID.Algorithm.Id, digest } }, signature);
                info = signed.GetSignerInfos().GetSigners().First();
                Org.BouncyCastle.X509.X509Certificate bcSigner = signed.GetCertificates().EnumerateMatches(info.SignerID).FirstOrDefault();
                if (bcSigner == null)
                    throw new FailureException("VERI", "The signer certificate is not in the signature");

                bool ok;
                try
                {
                    ok = info.Verify(bcSigner);
                }
                catch (CmsException)
                {
                    ok = false;
                }
                if (!ok)
                    throw new FailureException("VERI", "The signature does not match the content");

                signer = X509CertificateLoader.LoadCertificate(bcSigner.GetEncoded());
                others = signed.GetCertificates().EnumerateMatches(null).Select(c => X509CertificateLoader.LoadCertificate(c.GetEncoded())).ToList();
            }

            List<X509Certificate2> path = new List<X509Certificate2> { signer };
            if (items[4] != "1")
            {
                X509Chain chain = new X509Chain();
                chain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
                chain.ChainPolicy.CustomTrustStore.Add(m_root);
                chain.ChainPolicy.ExtraStore.AddRange(others.ToArray());
                chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                chain.ChainPolicy.DisableCertificateDownloads = true;
                if (!chain.Build(signer))
                    throw new FailureException("PATH", "No certificate path from " + signer.Subject + " to the root: " + string.Join(", ", chain.ChainStatus.Select(s => s.StatusInformation.Trim())));
                path = chain.ChainElements.Select(e => e.Certificate).ToList();
            }

            if (items[3] != "1")
            {
                string revokedPath = Path.Combine(m_keyDir, "revoked.txt");
                HashSet<string> revoked = new HashSet<string>(File.Exists(revokedPath) ? File.ReadAllLines(revokedPath).Select(l => l.Trim().ToUpperInvariant()) : new string[0]);
                foreach (X509Certificate2 cert in path)
                {
                    if (revoked.Contains(cert.SerialNumber))
                        throw new FailureException("REVO", "The certificate " + cert.Subject + " has been revoked");
                }
            }
        }

        /// <summary>
        /// AES-256-CBC with the label's key; the cipher text starts with its fresh IV.
        /// </summary>
        byte[] encipher(bool encrypt, byte[] data, string keyLabel)
        {
            if (!m_aesKeys.ContainsKey(keyLabel))
                throw new FailureException("ENCI", "Unknown key label " + keyLabel);

            Aes aes = Aes.Create();
            aes.Key = m_aesKeys[keyLabel];
            if (encrypt)
                return aes.IV.Concat(aes.EncryptCbc(data, aes.IV)).ToArray();

            try
            {
                return aes.DecryptCbc(data.Skip(16).ToArray(), data.Take(16).ToArray());
            }
            catch (Exception e) when (e is CryptographicException || e is ArgumentException)
            {
                throw new FailureException("ENCI", "The data does not decrypt with key " + keyLabel);
            }
        }
    }
}
