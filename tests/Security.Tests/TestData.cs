using System;
using System.IO;

namespace com.teltalin.ezsign.client.tests
{
    /// <summary>
    /// The files in data/: a root CA (root.cer), and detached PKCS#7 signatures over
    /// "Some data to sign" by a signer issued by an intermediate CA that the root issued, with the
    /// signer and the intermediate embedded, made with openssl cms with and without signed
    /// attributes; and a self-signed certificate with an elliptic-curve key signed with SHA-256
    /// (ec.cer).
    /// </summary>
    static class TestData
    {
        public static string path(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        public static byte[] read(string name)
        {
            return File.ReadAllBytes(path(name));
        }
    }
}
