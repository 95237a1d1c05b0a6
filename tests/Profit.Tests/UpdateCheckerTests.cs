/*
 * Tests the update check against an RSS feed served over HTTP on the loopback address, so the
 * checker never reaches the network. FeedServer takes a free port, starts an HttpListener on it
 * and answers every request with the same feed, whose first item carries the version it was given.
 * One test calls SearchNewVersion and waits for the NewVersionAvailable event. The other calls
 * HasNewVersion directly with the version the feed already holds. Each server stays up until its
 * using block ends, after the assertions.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Profit.Tests
{
    // The update feed read from a server on this machine.
    public class UpdateCheckerTests
    {
        /// <summary>
        /// string.Format fills both {0} slots with the served version. The description is HTML
        /// written as XML entities, a two-item list. A second item names an older version, which
        /// must not be the one reported.
        /// </summary>
        private const string FEED =
            "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>Profit</title>" +
            "<item><title>Profit {0}</title><link>http://downloads.example/profit/{0}</link>" +
            "<description>&lt;ul&gt;\n&lt;li&gt;First change&lt;/li&gt;\n&lt;li&gt;Second change&lt;/li&gt;\n&lt;/ul&gt;</description></item>" +
            "<item><title>Profit 0.1.0.0</title><link>http://downloads.example/old</link></item>" +
            "</channel></rss>";

        /// <summary>
        /// Serves the feed of the given version to every request until disposed.
        /// </summary>
        private sealed class FeedServer : IDisposable
        {
            /// <summary>
            /// Dispose closes this listener, and closing it also ends the serving loop below.
            /// </summary>
            private readonly HttpListener _listener = new HttpListener();

            public FeedServer(string version)
            {
                // Port 0 lets the system choose a free port. The probe only reads that number and
                // then frees it, so HttpListener can bind there.
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                var port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();

                // HttpListener prefixes must end in '/'. The checker is given this same string as
                // its feed address.
                Url = string.Format("http://127.0.0.1:{0}/feeds/rss/", port);
                _listener.Prefixes.Add(Url);
                _listener.Start();
                // The body is encoded once, so every response sends identical bytes.
                var body = Encoding.UTF8.GetBytes(string.Format(FEED, version));
                // LongRunning gives the blocking GetContext loop its own thread rather than tying
                // up a pool thread for the life of the server.
                Task.Factory.StartNew(() =>
                {
                    while (_listener.IsListening)
                    {
                        try
                        {
                            // GetContext blocks until a request arrives. Once Dispose closes the
                            // listener it throws, and the catch returns, which is what ends the
                            // loop.
                            var context = _listener.GetContext();
                            context.Response.ContentType = "application/rss+xml";
                            context.Response.OutputStream.Write(body, 0, body.Length);
                            // Closing the response sends it, so the client sees the whole body.
                            context.Response.Close();
                        }
                        catch (Exception)
                        {
                            return;
                        }
                    }
                }, TaskCreationOptions.LongRunning);
            }

            public string Url { get; private set; }

            public void Dispose()
            {
                _listener.Close();
            }
        }

        [Fact]
        public void SearchRaisesNewVersionAvailableWithTheFeedsLinkAndChanges()
        {
            using (var server = new FeedServer("2.3.4.5"))
            {
                var checker = new UpdateChecker(server.Url);
                NewVersionAvailableEventArgs found = null;
                // The test blocks on this signal instead of reading found right after the call. It
                // gives up after 20 seconds.
                var raised = new ManualResetEventSlim();
                checker.NewVersionAvailable += (s, e) => { found = e; raised.Set(); };

                checker.SearchNewVersion(new Version(1, 0, 0, 0));

                Assert.True(raised.Wait(TimeSpan.FromSeconds(20)));
                Assert.Equal(new Version(2, 3, 4, 5), found.NewVersion);
                Assert.Equal("http://downloads.example/profit/2.3.4.5", found.DownloadLink);
                Assert.Equal("First change" + Environment.NewLine + "Second change" + Environment.NewLine, found.Description);
            }
        }

        [Fact]
        public void AFeedThatIsNotNewerReportsNothing()
        {
            using (var server = new FeedServer("1.0.0.0"))
            {
                var checker = new UpdateChecker(server.Url);
                string link;
                Version version;
                string description;

                // The served version equals the current one, so the method returns false and
                // leaves link null.
                Assert.False(checker.HasNewVersion(new Version(1, 0, 0, 0), out link, out version, out description));
                Assert.Null(link);
            }
        }
    }
}
