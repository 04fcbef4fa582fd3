/*
 * Runs the two local servers the tests talk to as child python3 processes. Each listens on a port
 * found free at start-up, under one temp root that holds a web folder and an ftp folder. The
 * single instance is built on first use through Lazy. Its constructor points
 * WebRequest.DefaultWebProxy at the web server, so requests that use the default proxy reach it.
 * Start waits until the port accepts a TCP connection, so a server is already listening when the
 * constructor or StartFtp returns. The collection fixture below disposes the instance after the
 * last test, and only if it was ever created.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace ObraTo.Tests
{
    /// <summary>
    /// The stand-in web server (image host and update server), reached as the HTTP proxy as the
    /// program reaches it through http_proxy, and Debian's FTP server, both on 127.0.0.1.
    /// </summary>
    internal sealed class Servers : IDisposable
    {
        public const string FtpUser = "tester";
        public const string FtpPassword = "secret";

        /// <summary>
        /// Lazy builds the servers once, on the first read of Instance.
        /// </summary>
        private static readonly Lazy<Servers> instance = new Lazy<Servers>(() => new Servers());
        /// <summary>
        /// A new GUID each run keeps the folders of separate runs apart.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "obrato-tests-" + Guid.NewGuid().ToString("N"));
        private Process web, ftp;

        private Servers()
        {
            WebFolder = Directory.CreateDirectory(Path.Combine(root, "web")).FullName;
            FtpFolder = Directory.CreateDirectory(Path.Combine(root, "ftp")).FullName;
            WebPort = FreePort();
            FtpPort = FreePort();
            // Walks up from the test binary's folder until a parent holds a stubs folder, which is
            // where the web host script lives.
            string stubs = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(stubs, "stubs")))
                stubs = Path.GetDirectoryName(stubs);
            // The script receives the web folder and the port as its two arguments.
            web = Start("/usr/bin/python3", Path.Combine(stubs, "stubs", "webhost", "webhost.py") + " " + WebFolder + " " + WebPort, WebPort);
            // Set before any request is made, so later WebRequest calls without a proxy of their
            // own are routed to the web server.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", WebPort);
            StartFtp();
        }

        public static Servers Instance => instance.Value;

        /// <summary>
        /// Reads IsValueCreated without touching Value, so asking does not start the servers.
        /// </summary>
        public static bool Started => instance.IsValueCreated;

        public void Dispose()
        {
            StopFtp();
            web.Kill();
        }

        public string WebFolder { get; }
        public string FtpFolder { get; }
        public int WebPort { get; }
        public int FtpPort { get; }

        /// <summary>The FTP server's address as a user types it in Settings.</summary>
        public string FtpAddress => "127.0.0.1:" + FtpPort;

        public byte[] LastUpload()
        {
            // Takes the newest file by write time in the host's uploads folder; when there are no
            // uploads, Last throws InvalidOperationException.
            return File.ReadAllBytes(new DirectoryInfo(Path.Combine(WebFolder, "uploads")).GetFiles().OrderBy(f => f.LastWriteTimeUtc).Last().FullName);
        }

        public void StartFtp()
        {
            // Starts pyftpdlib on the loopback address and the same FtpPort each time, with write
            // access, FtpFolder as its root and the tester login.
            ftp = Start("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + FtpPort + " -w -d " + FtpFolder + " -u " + FtpUser + " -P " + FtpPassword, FtpPort);
        }

        public void StopFtp()
        {
            ftp.Kill();
            // Waiting for the process to exit frees FtpPort before StartFtp binds it again.
            ftp.WaitForExit();
        }

        private static Process Start(string program, string arguments, int port)
        {
            // Output and error are redirected and read with empty handlers so the child process
            // does not block on a full pipe.
            Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Makes up to 100 connection attempts 100 ms apart, about ten seconds in all, before
            // giving up with the command in the message.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                        return process;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new InvalidOperationException(program + " " + arguments + " did not start");
        }

        private static int FreePort()
        {
            // Port 0 lets the system choose a free port; the listener is stopped at once so the
            // server can bind the number it reported.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}

namespace ObraTo.Tests
{
    /// <summary>All tests share one run of the servers, stopped when the last test is done.</summary>
    [CollectionDefinition("ObraTo")]
    public class ObraToCollection : ICollectionFixture<ObraToCollection.ServersStop>
    {
        public sealed class ServersStop : IDisposable
        {
            public void Dispose()
            {
                // Started is checked so that a run which never used the servers does not start
                // them just to stop them.
                if (Servers.Started)
                    Servers.Instance.Dispose();
            }
        }
    }
}
