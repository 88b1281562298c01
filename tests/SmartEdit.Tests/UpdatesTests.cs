/*
 * Runs the add-in's update check against a small HTTP server on the loopback address. LocalServer
 * finds a free port by briefly binding a TcpListener to port 0, then answers every request with
 * one fixed status and body on a background task. Dispose closes the listener, which makes
 * GetContext throw and ends that loop. PointSettingsAt writes the server address into settings.dat
 * and reads it back, so Updates.CheckForUpdates uses it as it would after start.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Atomic.Api;
using Core.Common;
using Core.Engine;
using SmartEdit.ApiCalls;
using Xunit;

namespace SmartEdit.Tests
{
    /// <summary>
    /// The update check as AddinModule.DoCheckForUpdates makes it, against a server on this
    /// machine named by the settings file's updatesaddress.
    /// </summary>
    public class UpdatesTests
    {
        public UpdatesTests()
        {
            TestEnvironment.Reset();
        }

        /// <summary>Answers every request with one status and body until disposed.</summary>
        internal sealed class LocalServer : IDisposable
        {
            private readonly HttpListener Listener = new HttpListener();

            public string Address { get; }

            public LocalServer(HttpStatusCode status, string json)
            {
                // Port 0 makes the OS pick a free port; the probe is stopped at once so
                // HttpListener can bind that port.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Address = string.Format("http://127.0.0.1:{0}/smarteditUpdates.json", port);
                Listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
                Listener.Start();
                Task.Run(() =>
                {
                    while (Listener.IsListening)
                    {
                        HttpListenerContext context;
                        // Closing the listener makes GetContext throw, and that is the only way
                        // this loop ends.
                        try { context = Listener.GetContext(); }
                        catch (Exception) { return; }
                        byte[] body = Encoding.UTF8.GetBytes(json);
                        context.Response.StatusCode = (int)status;
                        context.Response.ContentType = "application/json";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        context.Response.Close();
                    }
                });
            }

            public void Dispose()
            {
                Listener.Close();
            }
        }

        /// <summary>The settings as the add-in reads them at start, pointed at the server.</summary>
        private static void PointSettingsAt(string address)
        {
            var settings = new EngineSettings();
            Directory.CreateDirectory(settings.WorkingFolder);
            File.WriteAllText(settings.WorkingFolder + "settings.dat", "updatesaddress=" + address + "\n");
            settings.ReadSettings();
        }

        [Theory]
        [InlineData("9.1", true)]
        [InlineData("8", false)]
        public void ANewerVersionIsOfferedAndTheSameOneIsNot(string latest, bool offered)
        {
            using (var server = new LocalServer(HttpStatusCode.OK, "{\"LatestVersion\":\"" + latest + "\",\"DownloadURL\":\"http://127.0.0.1/get\"}"))
            {
                PointSettingsAt(server.Address);
                UpdatesOut update = new Updates().CheckForUpdates();

                Assert.Equal("http://127.0.0.1/get", update.DownloadURL);
                // LatestVersion is parsed as a float, 1 if it cannot be parsed, and counts as
                // offered only above 8: "9.1" gives true and "8" gives false.
                Assert.Equal(offered, StringExtension.ToFloatDefault(update.LatestVersion, 1f) > 8f);
            }
        }

        [Fact]
        public void AFailingServerGivesNoAnswer()
        {
            using (var server = new LocalServer(HttpStatusCode.InternalServerError, "{}"))
            {
                PointSettingsAt(server.Address);
                // A 500 response makes CheckForUpdates return null rather than throw.
                Assert.Null(new Updates().CheckForUpdates());
            }
        }

        [Fact]
        public void AnAnswerThatIsNotJsonGivesNoAnswer()
        {
            using (var server = new LocalServer(HttpStatusCode.OK, "<html>maintenance</html>"))
            {
                PointSettingsAt(server.Address);
                Assert.Null(new Updates().CheckForUpdates());
            }
        }

        [Fact]
        public void TheAddressIsKeptWhenTheSettingsAreSaved()
        {
            PointSettingsAt("http://127.0.0.1:1/u.json");
            var settings = new EngineSettings();
            settings.SaveSettings();
            // The static address is reset to the default before reading, so the assertion passes
            // only if SaveSettings wrote the address to the file.
            Config.UpdatesAddress = Config.DefaultUpdatesAddress;
            settings.ReadSettings();
            Assert.Equal("http://127.0.0.1:1/u.json", Config.UpdatesAddress);
        }
    }
}
