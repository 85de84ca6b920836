/*
 * Runs one server process for a test class. It picks a free loopback port and starts the built
 * server DLL through the dotnet host with that port, a new temporary key folder, the auth code and
 * both channel names. It then blocks until the process prints a line starting with "Listening",
 * and writes the revoked channel's certificate serial to revoked.txt. Tests read m_port, m_keyDir
 * and certificate(), and get a correctly authorized client from client(). Dispose ends the process
 * and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace com.teltalin.ezsign.client.tests
{
    /// <summary>
    /// Starts the stand-in server (stubs/EzSignServer) on a free local port with a fresh key
    /// folder, and stops it after the tests. The certificate of REVOKED_CHANNEL is on its revoked list.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public static string CHANNEL = "P7_RSA_SIGN_CHANNEL";
        public static string REVOKED_CHANNEL = "REVOKED_CHANNEL";
        public static string AUTH_CODE = "secret";

        /// <summary>
        /// The Guid makes the folder name new for every fixture, so runs never share keys.
        /// </summary>
        public string m_keyDir = Path.Combine(Path.GetTempPath(), "ezsign-keys-" + Guid.NewGuid());
        public int m_port;
        private Process m_server;

        public ServerFixture()
        {
            // Port 0 gets a free port number, and the listener is stopped so the server can bind
            // it; another process could take the port in between.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            m_port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // The tests run from tests/Security.Tests/bin/CONFIGURATION/net48.
            DirectoryInfo bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Climbs five levels from the output folder to the repository root. bin.Parent.Name is
            // the build configuration, so the server is taken from the same configuration as the
            // tests.
            string root = bin.Parent.Parent.Parent.Parent.Parent.FullName;
            string dll = Path.Combine(root, "stubs", "EzSignServer", "bin", bin.Parent.Name, "net10.0", "EzSignServer.dll");

            // The DLL and key paths are quoted because they may contain spaces; the channels are
            // passed comma-separated.
            ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + dll + "\" --port " + m_port + " --keys \"" + m_keyDir + "\" --auth " + AUTH_CODE + " --channels " + CHANNEL + "," + REVOKED_CHANNEL);
            start.UseShellExecute = false;
            // Output is redirected so the startup line can be waited for, and error output so it
            // can go into the exception if startup fails.
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            m_server = Process.Start(start);

            string line;
            // ReadLine blocks until a line arrives. A null result means the output ended, because
            // the process exited before listening.
            while ((line = m_server.StandardOutput.ReadLine()) != null && !line.StartsWith("Listening"))
            {
            }
            if (line == null)
                throw new Exception("The stand-in server did not start: " + dll + " " + m_server.StandardError.ReadToEnd());
            // Keeps reading output in the background so the server does not stall once the pipe
            // buffer is full.
            Task.Run(() => m_server.StandardOutput.ReadToEnd());

            // Runs only after "Listening", when the key folder and the channel certificates exist,
            // since certificate() reads REVOKED_CHANNEL.cer from it.
            File.WriteAllText(Path.Combine(m_keyDir, "revoked.txt"), certificate(REVOKED_CHANNEL).GetSerialNumberString());
        }

        public EzSignClient client()
        {
            return new EzSignClient("127.0.0.1", m_port, AUTH_CODE);
        }

        public X509Certificate certificate(string name)
        {
            return new X509Certificate(Path.Combine(m_keyDir, name + ".cer"));
        }

        public void Dispose()
        {
            // The process is killed and waited for before its key folder is deleted.
            m_server.Kill();
            m_server.WaitForExit();
            Directory.Delete(m_keyDir, true);
        }
    }
}
