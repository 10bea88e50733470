/*
 * Starts one in-memory pouchdb-server under node on a free loopback port for all tests in the App
 * collection and kills it when they finish. The assembly attribute disables parallel runs, so
 * tests sharing this server and the program's main window run one at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Kanapes.Tests.Helpers
{
    /// <summary>
    /// The CouchDB stand-in (pouchdb-server from stubs/couchdb, in memory) on a free loopback port,
    /// started once for all tests.
    /// </summary>
    public sealed class CouchServer : IDisposable
    {
        private readonly Process _process;

        public int Port { get; }

        /// <summary>The checkout's stubs folder.</summary>
        public static readonly string Stubs = FindStubs();

        /// <summary>
        /// Walks up from the test's output folder until a folder containing stubs/couchdb is found.
        /// </summary>
        private static string FindStubs()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(folder, "stubs", "couchdb")))
            {
                folder = Path.GetDirectoryName(folder.TrimEnd('/'));
            }
            return Path.Combine(folder, "stubs");
        }

        public CouchServer()
        {
            string server = Path.Combine(Stubs, "couchdb", "node_modules", "pouchdb-server", "bin", "pouchdb-server");

            // Port 0 lets the system pick a free port; the listener is stopped again so node can
            // bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            string work = Path.Combine(Path.GetTempPath(), "kanapes-couch-" + Port);
            Directory.CreateDirectory(work);
            // A working folder per port keeps concurrent server instances from sharing files.
            _process = Process.Start(new ProcessStartInfo("node", "--unhandled-rejections=warn \"" + server + "\" --in-memory --port " + Port + " --no-stdout-logs")
            {
                WorkingDirectory = work,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // Reading both redirected streams asynchronously keeps their pipes from filling up and
            // stalling the server.
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();

            // Polls the server root every 200 ms; the filter stops catching after attempt 100, so
            // a server that never answers fails the fixture after about 20 seconds.
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        client.DownloadString("http://127.0.0.1:" + Port + "/");
                    }
                    return;
                }
                catch (WebException) when (attempt < 100)
                {
                    Thread.Sleep(200);
                }
            }
        }

        public void Dispose()
        {
            _process.Kill();
        }
    }

    /// <summary>
    /// Links the "App" collection name to the CouchServer fixture.
    /// </summary>
    [CollectionDefinition("App")]
    public class AppCollection : ICollectionFixture<CouchServer>
    {
    }
}
