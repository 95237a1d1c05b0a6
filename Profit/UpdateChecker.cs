/*
 * Checks an RSS feed for a newer application version. HasNewVersion downloads the feed, bypassing
 * the cache and using the system proxy, and reads a four-part version from the first item's title.
 * If that version is newer, it also takes the item's link and the list items of its description.
 * CheckNewVersion raises NewVersionAvailable only when HasNewVersion returns true.
 * SearchNewVersion runs CheckNewVersion on a separate task. Failures while fetching or parsing are
 * logged and reported as no new version.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Cache;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Xml;
using System.Xml.XPath;
using Profit.Diagnostic;

namespace Profit
{
    public sealed class UpdateChecker
    {
        private readonly string _url;
        public event EventHandler<NewVersionAvailableEventArgs> NewVersionAvailable;

        /// <summary>
        /// Private, so outside code must supply a feed URL through the other constructor.
        /// </summary>
        private UpdateChecker()
        {
        }

        public UpdateChecker(string rssurl)
        {
            // An empty string is rejected with ArgumentNullException as well, not just null.
            if (String.IsNullOrEmpty(rssurl)) throw new ArgumentNullException("rssurl");

            _url = rssurl;
        }



        /// <summary>
        /// Runs CheckNewVersion off the calling thread, so startup is not held up by the feed
        /// request; NewVersionAvailable is then raised on that other thread.
        /// </summary>
        public Task SearchNewVersion(Version currentVersion)
        {
            // HasNewVersion catches its own exceptions, so the task can only fault if a
            // NewVersionAvailable handler throws.
            return Task.Factory.StartNew(() => CheckNewVersion(currentVersion), TaskCreationOptions.LongRunning);
        }

        public void CheckNewVersion(Version currentVersion)
        {
            string downloadLink;
            Version newVersion;
            string description;
            if (HasNewVersion(currentVersion, out downloadLink, out newVersion, out description))
                InvokeNewVersionAvailable(new NewVersionAvailableEventArgs(newVersion, downloadLink, description));
        }

        public bool HasNewVersion(Version currentVersion, out string downloadLink, out Version newVersion, out string description)
        {
            downloadLink = null;
            newVersion = null;
            description = null;
            bool hasNewVersion = false;

            if (String.IsNullOrEmpty(_url)) return hasNewVersion;

            // A null current version returns false before any network request is made.
            if (currentVersion == null) return hasNewVersion;

            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(_url);
                req.KeepAlive = false;
                // BypassCache makes each check fetch the feed again, so a cached copy cannot hide
                // a newer release.
                req.CachePolicy = new RequestCachePolicy(RequestCacheLevel.BypassCache);
                req.Proxy = WebRequest.GetSystemWebProxy();

                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                if (resp.StatusCode == HttpStatusCode.OK)
                {
                    Stream respStream = resp.GetResponseStream();
                    if (respStream != null)
                    {
                        // Ignoring DTDs and passing no resolver means the feed's DTD and external
                        // entities are neither processed nor fetched.
                        IXPathNavigable document = new XPathDocument(XmlReader.Create(respStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));
                        XPathNavigator navigator = document.CreateNavigator();

                        // get last version from rss
                        XPathNavigator titleNav = navigator.SelectSingleNode("/rss/channel/item/title");
                        if ((titleNav != null) && (!String.IsNullOrEmpty(titleNav.Value)))
                        {
                            try
                            {
                                Match m = Regex.Match(titleNav.Value, @"(?<major>[0-9]*)(?:\.)(?<minor>[0-9]*)(?:\.)(?<revision>[0-9]*)(?:\.)(?<build>[0-9]*)");
                                if (m.Success)
                                    Version.TryParse(m.Value, out newVersion);

                                // compare versions
                                if ((newVersion != null) && (currentVersion < newVersion))
                                {
                                    // get download link
                                    XPathNavigator linkNav = navigator.SelectSingleNode("/rss/channel/item/link");
                                    if ((linkNav != null) && (!String.IsNullOrEmpty(linkNav.Value)))
                                        downloadLink = linkNav.Value;

                                    // get description 
                                    XPathNavigator descriptionNav = navigator.SelectSingleNode("/rss/channel/item/description");
                                    if ((descriptionNav != null) && (!String.IsNullOrEmpty(descriptionNav.Value)))
                                    {
                                        StringBuilder sb = new StringBuilder();
                                        // The dot does not match a newline and the quantifier is
                                        // greedy, so each match runs to the last </li> on its
                                        // line. "<li>a</li><li>b</li>" yields the single line
                                        // "a</li><li>b".
                                        foreach (Match match in Regex.Matches(descriptionNav.Value, @"(?:<li>)(?<content>.*)(?:</li>)"))
                                            sb.AppendLine(match.Groups["content"].Value);

                                        description = sb.ToString();
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // The stream is released before the exception is rethrown to the
                                // outer catch, which logs it.
                                respStream.Close();
                                respStream.Dispose();
                                throw;
                            }
                        }

                        respStream.Close();
                        respStream.Dispose();
                    }
                }
                resp.Close();

                // Both the version and the link are required. A newer version whose item has no
                // link, or a version that is not newer (which leaves the link null), gives false.
                hasNewVersion = (newVersion != null) && (!String.IsNullOrEmpty(downloadLink));
            }
            catch (Exception ex)
            {
                // Logged at Error level, and the method then returns false instead of propagating
                // the exception.
                ApplicationTrace.Source.TraceEvent(TraceEventType.Error, 0,
                    "An exception of type \"{0}\" occured while checking for a new version. Details : {1}", ex.GetType(), ex.Message);
            }

            return hasNewVersion;
        }

        private void InvokeNewVersionAvailable(NewVersionAvailableEventArgs e)
        {
            if (e == null) return;

            // Copying the delegate first means a handler that unsubscribes between the check and
            // the call cannot cause a null invocation.
            EventHandler<NewVersionAvailableEventArgs> eh = NewVersionAvailable;
            if (eh != null) eh(this, e);
        }
    }
}
