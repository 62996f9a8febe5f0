using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SolutionCleaner.Business;
using SolutionCleaner.Business.EventArguments;
using Xunit;

namespace SolutionCleaner.Tests
{
    public class NewVersionCheckerTests
    {
        [Theory]
        [InlineData("1.1.0.0", true)]
        [InlineData("1.0.0.0", false)]
        public void DoCheck_ComparesServedVersion(string aServedVersion, bool aHasNewVersion)
        {
            // Port 0 makes the system pick a free port; the listener is stopped at once so
            // HttpListener can bind that port.
            TcpListener portFinder = new TcpListener(IPAddress.Loopback, 0);
            portFinder.Start();
            int port = ((IPEndPoint)portFinder.LocalEndpoint).Port;
            portFinder.Stop();

            using (HttpListener httpListener = new HttpListener())
            {
                httpListener.Prefixes.Add("http://127.0.0.1:" + port + "/");
                httpListener.Start();
                // The callback answers only the first request, whatever path it asks for. Closing
                // the response ends the body so the client can read the whole XML.
                httpListener.BeginGetContext(aResult =>
                {
                    HttpListenerContext context = httpListener.EndGetContext(aResult);
                    byte[] body = Encoding.UTF8.GetBytes("<updateinfo applicationname=\"Solution Cleaner\"><version>" + aServedVersion + "</version><releasedate>2026-12-01</releasedate><updateurl>http://127.0.0.1/download.zip</updateurl></updateinfo>");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }, null);

                OnNewVersionCheckedEventArgument checkedEventArgument = null;
                ManualResetEventSlim done = new ManualResetEventSlim();
                // Subscribed before DoCheck, as BusinessLayer does, so the answer cannot be missed.
                NewVersionChecker newVersionChecker = new NewVersionChecker("http://127.0.0.1:" + port + "/updateinfo/solutioncleaner.xml", "Solution Cleaner", new Version(1, 0, 0, 0));
                newVersionChecker.OnNewVersionChecked += (aSender, e) => { checkedEventArgument = e; done.Set(); };
                newVersionChecker.DoCheck();

                Assert.True(done.Wait(TimeSpan.FromSeconds(20)));
                Assert.Equal(aHasNewVersion, checkedEventArgument.HasNewVersion);
                Assert.Equal("http://127.0.0.1/download.zip", checkedEventArgument.DownloadUrl);
            }
        }
    }
}
